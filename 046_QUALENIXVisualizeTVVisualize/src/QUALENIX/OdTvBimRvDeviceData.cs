/*
 * Wraps a native object that holds a base view type and can be read from or written to an
 * OdStreamBuf, or converted to and from OdTvUserData. Each call passes swigCPtr to
 * TV_Visualize_GlobalsPINVOKE and then throws any pending SWIGPendingException. An explicit
 * Dispose frees an owned native object and suppresses the finalizer, which otherwise does the same
 * work.
 */
namespace QUALENIX {
namespace Visualize {
namespace TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvBimRvDeviceData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs only once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBimRvDeviceData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBimRvDeviceData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~OdTvBimRvDeviceData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is not consulted, so the explicit and finalizer paths free an owned native object
  /// the same way and then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvBimRvDeviceData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvBimRvDeviceData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvBimRvDeviceData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBaseViewType(OdTvBimRvDeviceData_ViewType viewType) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimRvDeviceData_setBaseViewType(swigCPtr, (int)viewType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvBimRvDeviceData_ViewType getBaseViewType() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvBimRvDeviceData_getBaseViewType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvBimRvDeviceData_ViewType)ret;
  } 

  public void read(OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimRvDeviceData_read(swigCPtr, OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void write(OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimRvDeviceData_write(swigCPtr, OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The current memory transaction is fetched before the native call. A zero result returns null.
  /// Otherwise the owning wrapper is added to the transaction when there is one, and the caller
  /// gets the copy from Helpers.CopyObjectWithoutOwn; with no transaction, the caller gets the
  /// owning wrapper itself. The pending-exception check runs only after this wrapping.
  /// </summary>
  public OdTvUserData serialize() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TV_Visualize_GlobalsPINVOKE.OdTvBimRvDeviceData_serialize(swigCPtr);
    OdTvUserData bRet = null;
    if (IntPtr.Zero != ret)
    {
      OdTvUserData obj = Helpers.odCreateObjectInternal<OdTvUserData>(typeof(OdTvUserData), ret, true);
      if (mtr != null)
      {
        mtr.AddObject(obj);
        bRet = (OdTvUserData)Helpers.CopyObjectWithoutOwn(obj);
      }
      else { bRet = obj; }
    }
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return bRet;
  } 

  public bool deserialize(OdTvUserData pUserData) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimRvDeviceData_deserialize(swigCPtr, OdTvUserData.getCPtr(pUserData));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

}

}
}
}
