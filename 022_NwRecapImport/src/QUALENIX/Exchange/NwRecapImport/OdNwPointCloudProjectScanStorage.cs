/*
 * Wraps a native scan-storage object so managed code can use it and a derived managed class can
 * override how a scan stream is looked up by path. The constructor creates the native object, then
 * connects a callback so native calls to getScanStreamByPath can reach a managed override, and
 * registers the delegates with DelegateHolder. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Exchange.NwRecapImport {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdNwPointCloudProjectScanStorage : QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectScanStorage {
  /// <summary>
  /// Native pointer for this object; it is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Stays null unless a subclass overrides getScanStreamByPath; keeping it in a field keeps the
  /// delegate reachable while native code may call it.
  /// </summary>
  private SwigDelegateOdNwPointCloudProjectScanStorage_0 swigDelegate0;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwPointCloudProjectScanStorage(IntPtr cPtr, bool cMemoryOwn) : base(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudProjectScanStorage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdNwPointCloudProjectScanStorage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete means a repeated Dispose cannot delete the native
        // object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NwRecapImport_GlobalsPINVOKE.delete_OdNwPointCloudProjectScanStorage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdNwPointCloudProjectScanStorage(out SWIGTYPE_p_tbb__concurrent_hash_mapT_OdString_OdStreamBufPtr_t str2strm, OdNwRcsIO rcsIO) : this(NwRecapImport_GlobalsPINVOKE.new_OdNwPointCloudProjectScanStorage(out str2strm, OdNwRcsIO.getCPtr(rcsIO)), true) {
    // Native errors are recorded as pending and rethrown here as managed exceptions.
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdStreamBuf getScanStreamByPath(string path) {
    // When a subclass overrides this method, the explicit entry point runs the native
    // implementation directly, so a base call from the override does not loop back into it.
    OdStreamBuf ret = Helpers.GetRXObject<OdStreamBuf>(SwigDerivedClassHasMethod("getScanStreamByPath", swigMethodTypes0) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudProjectScanStorage_getScanStreamByPathSwigExplicitOdNwPointCloudProjectScanStorage(swigCPtr, path) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudProjectScanStorage_getScanStreamByPath(swigCPtr, path), true, true);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getScanStreamByPath", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdNwPointCloudProjectScanStorage_0(SwigDirectorMethodgetScanStreamByPath);
    // With no override, a null delegate is passed for the callback.
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudProjectScanStorage_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when a type derived from this class declares the method; for this class itself it
    // is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdNwPointCloudProjectScanStorage));
    return hasDerivedMethod;
  }

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(string) };
  public delegate IntPtr SwigDelegateOdNwPointCloudProjectScanStorage_0([MarshalAs(UnmanagedType.LPWStr)] string path);

  private IntPtr SwigDirectorMethodgetScanStreamByPath([MarshalAs(UnmanagedType.LPWStr)] string path) {
    // Hands the result back to native code as its raw pointer.
    return OdStreamBuf.getCPtr(getScanStreamByPath(path)).Handle;
  }

}

}
