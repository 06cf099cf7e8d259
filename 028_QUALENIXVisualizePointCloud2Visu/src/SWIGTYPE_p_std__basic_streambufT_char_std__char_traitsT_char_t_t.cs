/*
 * Carries an opaque pointer to a native char stream buffer across the interop boundary. It owns
 * nothing and has no Dispose. The protected constructor yields a zero handle, and getCPtr maps
 * null to a zero handle too.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
