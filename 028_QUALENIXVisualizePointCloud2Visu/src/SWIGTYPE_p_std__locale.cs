/*
 * Opaque holder for a native locale pointer. The internal constructor stores it in a HandleRef,
 * nothing ever frees it, and getCPtr returns a zero handle for null.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__locale {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__locale(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__locale() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__locale obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
