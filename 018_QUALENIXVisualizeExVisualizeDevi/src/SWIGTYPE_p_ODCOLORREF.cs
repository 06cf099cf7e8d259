/*
 * Wraps a native pointer of an unmapped type in an opaque class so SWIG-generated calls can pass
 * it along.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.ExVisualizeDevice {

public class SWIGTYPE_p_ODCOLORREF {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ODCOLORREF(IntPtr cPtr, bool futureUse) {
    // Passing this into HandleRef keeps the wrapper reachable while a platform invoke call uses
    // the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ODCOLORREF() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ODCOLORREF obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
