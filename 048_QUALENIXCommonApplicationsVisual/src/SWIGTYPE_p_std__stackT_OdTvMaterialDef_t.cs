/*
 * Holds a native pointer as a HandleRef that is set once at construction and read back by getCPtr.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__stackT_OdTvMaterialDef_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__stackT_OdTvMaterialDef_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__stackT_OdTvMaterialDef_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__stackT_OdTvMaterialDef_t obj) {
    // Both branches return a HandleRef, so callers can pass the result straight to native code
    // whether or not they have an object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
