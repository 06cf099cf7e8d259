/*
 * Keeps a native pointer in a HandleRef; the type has no operations of its own besides getCPtr.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__stackT_OdTvEntityId_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__stackT_OdTvEntityId_t(IntPtr cPtr, bool futureUse) {
    // Storing this as the handle's wrapper stops the garbage collector from reclaiming the object
    // during a platform invoke.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__stackT_OdTvEntityId_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__stackT_OdTvEntityId_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
