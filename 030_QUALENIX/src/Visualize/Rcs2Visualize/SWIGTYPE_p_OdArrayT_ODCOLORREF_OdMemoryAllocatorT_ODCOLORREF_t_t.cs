/*
 * Wraps an opaque native pointer in a HandleRef so it can be handed back to native calls while
 * this wrapper stays reachable for the duration of each call. The class has no dispose or
 * finalizer, so it never frees the pointer.
 */
namespace QUALENIX.Visualize.Rcs2Visualize {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_ODCOLORREF_OdMemoryAllocatorT_ODCOLORREF_t_t {
  internal SWIGTYPE_p_OdArrayT_ODCOLORREF_OdMemoryAllocatorT_ODCOLORREF_t_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_ODCOLORREF_OdMemoryAllocatorT_ODCOLORREF_t_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_OdArrayT_ODCOLORREF_OdMemoryAllocatorT_ODCOLORREF_t_t obj) {
    // A null wrapper maps to a zero handle, so callers can pass null where the native side expects
    // a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

}

}
