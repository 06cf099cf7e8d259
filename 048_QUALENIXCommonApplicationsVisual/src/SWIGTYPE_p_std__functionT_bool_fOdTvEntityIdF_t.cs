/*
 * Stores a native pointer as a HandleRef; the internal constructor sets it, and getCPtr returns it
 * so it can be passed into native code.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_bool_fOdTvEntityIdF_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__functionT_bool_fOdTvEntityIdF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__functionT_bool_fOdTvEntityIdF_t() {
    // A null owner and a zero pointer give an empty wrapper, and getCPtr returns that zero handle
    // unchanged.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__functionT_bool_fOdTvEntityIdF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
