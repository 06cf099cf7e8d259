/*
 * Wraps a native cut-geometry output object. A wrapper comes either from the static createObject
 * factory or from an existing pointer. Disposal releases this class's pointer and then the base
 * class's.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvCuttedGeometryOutput : OdTvClippedGeometryOutput {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCuttedGeometryOutput(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCuttedGeometryOutput_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCuttedGeometryOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock, together with clearing the ownership flag, keeps a repeated or concurrent Dispose
  /// from deleting twice. The base class then releases its own upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCuttedGeometryOutput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds the wrapper through Helpers.GetObject from the new native pointer, with both flags
  /// passed as true. The pending-exception check runs only after the wrapper exists.
  /// </summary>
  public static OdTvCuttedGeometryOutput createObject() {
    OdTvCuttedGeometryOutput ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCuttedGeometryOutput>(TV_Visualize_GlobalsPINVOKE.OdTvCuttedGeometryOutput_createObject(), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    protected static string getRealClassName(IntPtr ptr)
    {
        string ret = TV_Visualize_GlobalsPINVOKE.OdTvCuttedGeometryOutput_getRealClassName(ptr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

}

}
