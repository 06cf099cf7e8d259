/*
 * Wraps a native IGES import parameter object as an OdTvBaseImportParams, keeping its own pointer
 * while the base holds the same object through the upcast pointer. Disposal deletes through this
 * type's entry point and then hands on to the base.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The import parameters of an IGES file, in the form of the other import parameter wrappers.
/// </summary>
public class OdTvIgesImportParams : OdTvBaseImportParams {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the glue's upcast; this class keeps the original for
  /// its own native calls.
  /// </summary>
  public OdTvIgesImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvIgesImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OdTvIgesImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvIgesImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this type's handle is cleared, with the shared ownership flag already false.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it.
  /// </summary>
  public OdTvIgesImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvIgesImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDCRect(OdTvDCRect rect) {
    TV_Visualize_GlobalsPINVOKE.OdTvIgesImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
