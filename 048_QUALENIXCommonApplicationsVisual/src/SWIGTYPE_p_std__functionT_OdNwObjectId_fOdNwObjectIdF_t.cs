/*
 * Wraps an opaque native pointer in a HandleRef for use in native calls; getCPtr returns that
 * handle, or a zero handle when given null.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this keeps the wrapper alive while a native call is using the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
