/*
 * Holds an opaque native char pointer in a HandleRef and never frees it. getCPtr maps null to a
 * zero handle, and the futureUse flag is ignored.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_char(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
