/*
 * Wraps a native lights exporter: the constructor taking a database creates and owns a new native
 * instance, and exportLight passes one light to it. Ownership decides whether Dispose deletes the
 * native object, and any exception pending after a native call is rethrown.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


///<summary> 
/// <para>TV2NW LIGHTS EXPORTER MODULE DEFINITIONS</para>

/// <para>Corresponding C++ library: Visualize2Nwd</para>

/// <para>Corresponding C++ include: Visualize2Nwd.hxx</para>
/// </summary>
public class OdTvLightsExporter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new object();
  
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvLightsExporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Holding this in the handle keeps the wrapper alive for the length of each native call made
    // with it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvLightsExporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvLightsExporter() {
    // The finalizer does the same cleanup as Dispose, since the disposing flag is not consulted.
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
    swigCMemOwn = false;
    Visualize2Nwd_GlobalsPINVOKE.delete_OdTvLightsExporter(swigCPtr);
  }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null database reaches the native constructor as a zero handle; the new instance is owned, so
  /// Dispose deletes it.
  /// </summary>
  public OdTvLightsExporter(QUALENIX.BimNv.TNW_Db.OdNwDatabase pNwDb) : this(Visualize2Nwd_GlobalsPINVOKE.new_OdTvLightsExporter__SWIG_0(QUALENIX.BimNv.TNW_Db.OdNwDatabase.getCPtr(pNwDb)), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native instance from the native object behind arg0.
  /// </summary>
  public OdTvLightsExporter(OdTvLightsExporter arg0) : this(Visualize2Nwd_GlobalsPINVOKE.new_OdTvLightsExporter__SWIG_1(OdTvLightsExporter.getCPtr(arg0)), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void exportLight(QUALENIX.Visualize.TV_Visualize.OdTvLight pTvLight) {
    // The light crosses as its handle only; this wrapper keeps no reference to the managed light.
    Visualize2Nwd_GlobalsPINVOKE.OdTvLightsExporter_exportLight(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvLight.getCPtr(pTvLight));
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
