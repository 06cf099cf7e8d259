/*
 * Wraps a native IFC filer source reached through a pointer; readFile passes a path to native code
 * and returns the result as an IFC file object. The wrapper frees the native object only if it was
 * built with the ownership flag, and Dispose or the finalizer does so at most once before zeroing
 * the pointer.
 */
namespace QUALENIX.CommonApplications.Ifc2Visualize {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTvVisualizeIfcFilerDbSource : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvVisualizeIfcFilerDbSource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizeIfcFilerDbSource obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvVisualizeIfcFilerDbSource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call keeps a repeated Dispose from freeing the
          // same object twice.
          swigCMemOwn = false;
          Ifc2Visualize_GlobalsPINVOKE.delete_OdTvVisualizeIfcFilerDbSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual QUALENIX.Ifc.IfcCore.OdIfcFile readFile(string file) {
    QUALENIX.Ifc.IfcCore.OdIfcFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Ifc.IfcCore.OdIfcFile>(Ifc2Visualize_GlobalsPINVOKE.OdTvVisualizeIfcFilerDbSource_readFile(swigCPtr, file), true, true);
    // Native errors are stored as pending rather than thrown across the boundary, so they are
    // rethrown here after the result is wrapped.
    if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless form allocates a new native object and takes ownership of it.
  /// </summary>
  public OdTvVisualizeIfcFilerDbSource() : this(Ifc2Visualize_GlobalsPINVOKE.new_OdTvVisualizeIfcFilerDbSource(), true) {
    if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
