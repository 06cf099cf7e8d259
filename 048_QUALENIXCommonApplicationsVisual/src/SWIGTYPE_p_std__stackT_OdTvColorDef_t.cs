/*
 * Holds a native pointer that managed code cannot inspect; it can only store the pointer and hand
 * it back through getCPtr.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__stackT_OdTvColorDef_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__stackT_OdTvColorDef_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__stackT_OdTvColorDef_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__stackT_OdTvColorDef_t obj) {
    // A null argument yields a zero handle, so the native callee gets a null pointer instead of
    // the call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
