/*
 * Wraps a native PDF export settings object and forwards each get and set call to a native
 * function along with the stored pointer. After every forwarding call, the code checks for an
 * exception the native side left pending and rethrows it, so a native failure surfaces at the call
 * that caused it. The parameterless constructor creates the native object and owns it, links it
 * back to this managed instance, and registers the instance with a delegate holder. Dispose frees
 * the native object only while this wrapper still owns it. Enum settings cross the boundary as
 * plain ints.
 */
namespace QUALENIX {
  namespace Visualize {
    namespace TV_Visualize {

using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvPdfExportParams : OdTvBaseExportParams {
  /// <summary>
  /// Native pointer in the form this class uses. Dispose zeroes it, and later calls then pass a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after the upcast call converts it, while this class keeps
  /// the original, so each level passes its own native functions the pointer form they take.
  /// cMemoryOwn goes to the base class, and Dispose reads the resulting inherited ownership flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvPdfExportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    ;
    
  }

  /// <summary>
  /// A null wrapper gives a handle with a zero pointer, so native code receives null and no managed
  /// exception is raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvPdfExportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The inherited ownership flag is cleared before the delete call, so a repeated Dispose deletes
  /// nothing. The handle is zeroed whether or not this wrapper owned the object, and the base class
  /// is disposed inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPdfExportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending-exception check comes first, so a failed native construction throws before the
  /// pointer is linked back or the instance is registered with the delegate holder.
  /// </summary>
  public OdTvPdfExportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPdfExportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void set3DPdf(bool bIs3DPdf) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_set3DPdf(swigCPtr, bIs3DPdf);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool is3DPdf() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_is3DPdf(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour passes through as an unsigned integer with no conversion on this side.
  /// </summary>
  public void setBackgroundColor(uint backgroundColor) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setBackgroundColor(swigCPtr, backgroundColor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBackgroundColor() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getBackgroundColor(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is passed by its native handle, so a null array reaches native code as a null
  /// pointer.
  /// </summary>
  public void setDevices(TD_RootIntegrated.OdStringArray devices) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setDevices(swigCPtr, TD_RootIntegrated.OdStringArray.getCPtr(devices));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned array wrapper is created with the ownership argument false, so it should not be
  /// relied on after this params object is disposed.
  /// </summary>
  public TD_RootIntegrated.OdStringArray getDevices() {
    TD_RootIntegrated.OdStringArray ret = new TD_RootIntegrated.OdStringArray(TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getDevices__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPaperSizes(TD_RootIntegrated.OdDoubleArray paperSizes) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setPaperSizes(swigCPtr, TD_RootIntegrated.OdDoubleArray.getCPtr(paperSizes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same ownership rule as getDevices.
  /// </summary>
  public TD_RootIntegrated.OdDoubleArray getPaperSizes() {
    TD_RootIntegrated.OdDoubleArray ret = new TD_RootIntegrated.OdDoubleArray(TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getPaperSizes__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setZoomToExtents(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setZoomToExtents(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getZoomToExtents() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getZoomToExtents(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int on the way in, and the int is cast back on the way out. A C# enum cast
  /// does not check range, so an int with no named member comes back as an unnamed enum value
  /// instead of raising an error. setPublishTemplate and setAlignCenter work the same way.
  /// </summary>
  public void setDeviceForBitmap(OdTvPdfExportParams_Device device) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setDeviceForBitmap(swigCPtr, (int)device);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvPdfExportParams_Device getDeviceForBitmap() {
    OdTvPdfExportParams_Device ret = (OdTvPdfExportParams_Device)TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getDeviceForBitmap(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPublishTemplate(OdTvPdfExportParams_PublishTemplate publishTemplate) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setPublishTemplate(swigCPtr, (int)publishTemplate);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvPdfExportParams_PublishTemplate getPublishTemplate() {
    OdTvPdfExportParams_PublishTemplate ret = (OdTvPdfExportParams_PublishTemplate)TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getPublishTemplate(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAlignCenter(OdTvPdfExportParams_AlignCenter alignCenter) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setAlignCenter(swigCPtr, (int)alignCenter);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvPdfExportParams_AlignCenter getAlignCenter() {
    OdTvPdfExportParams_AlignCenter ret = (OdTvPdfExportParams_AlignCenter)TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getAlignCenter(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flags pass through as a raw unsigned integer, and no bit is checked or masked here.
  /// getOptions returns whatever value the native object holds.
  /// </summary>
  public void setOptions(uint flags) {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_setOptions(swigCPtr, flags);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getOptions() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_getOptions(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the native object its link back to this managed instance. It is called only from the
  /// parameterless constructor, after the new pointer is stored.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvPdfExportParams_director_connect(swigCPtr);
  }

}

    }
  }
}
