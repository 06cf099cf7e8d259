/*
 * Adds per-application user data to a native object. Each call passes this wrapper's handle, plus
 * the handle of the key or data argument, to a native function. It then converts the integer
 * result to OdTvResult and rethrows any exception left pending. The class keeps its own handle
 * beside the base handle; the base receives the same pointer after an upcast. Dispose clears this
 * class's handle first and then lets the base clear its own. User data that comes back from native
 * code is wrapped with ownership and, when a memory transaction is active, registered with that
 * transaction.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvIObjectWithXdata : OdTvIObject {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvIObjectWithXdata(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class holds the upcast pointer while this field holds the original one, so every
    // call in this class uses the pointer typed for this class.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvIObjectWithXdata obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult appendUserData(OdTvUserData pUserData, OdTvRegAppId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_appendUserData(swigCPtr, OdTvUserData.getCPtr(pUserData), OdTvRegAppId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvUserData getUserData(OdTvRegAppId id, ref OdTvResult rc) {
    // The current transaction is read before the native call; null means no transaction is active.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_getUserData__SWIG_0(swigCPtr, OdTvRegAppId.getCPtr(id), ref rc);
    OdTvUserData ret = null;
    // A zero pointer means nothing came back for this key, and the method returns null.
    if (IntPtr.Zero != cPtr) {
      OdTvUserData obj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdTvUserData>(typeof(OdTvUserData), cPtr, true);
      // With a transaction, the owning wrapper goes to the transaction and the caller gets a copy
      // without ownership. Without one, the caller gets the owning wrapper itself.
      if (mt != null) {
        mt.AddObject(obj);
        ret = (OdTvUserData)QUALENIX.Kernel.TD_RootIntegrated.Helpers.CopyObjectWithoutOwn(obj);
      } else {
        ret = obj;
      }
    }
    // The pending-exception check runs only after any wrapper has been created and registered, so
    // an error still throws even when a wrapper exists.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same wrapping and transaction path as the overload above, only without returning a
  /// result code.
  /// </summary>
  public virtual OdTvUserData getUserData(OdTvRegAppId id) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_getUserData__SWIG_1(swigCPtr, OdTvRegAppId.getCPtr(id));
    OdTvUserData ret = null;
    if (IntPtr.Zero != cPtr) {
      OdTvUserData obj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdTvUserData>(typeof(OdTvUserData), cPtr, true);
      if (mt != null) {
        mt.AddObject(obj);
        ret = (OdTvUserData)QUALENIX.Kernel.TD_RootIntegrated.Helpers.CopyObjectWithoutOwn(obj);
      } else {
        ret = obj;
      }
    }
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rc receives the native result code; the count itself is the return value.
  /// </summary>
  public virtual uint getUserDataCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_getUserDataCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getUserDataCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_getUserDataCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getUserDataApps(OdTvRegAppIdArray ids) {
    // The caller's array is passed by handle for native code to fill, and only the status comes
    // back as the return value.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_getUserDataApps(swigCPtr, OdTvRegAppIdArray.getCPtr(ids));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult removeUserData(OdTvRegAppId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_removeUserData(swigCPtr, OdTvRegAppId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult clearUserData() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_clearUserData(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// new hides the base version, so which static method runs depends on the class named in the
  /// call.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvIObjectWithXdata_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HandleRef swigCPtr;
private object locker = new object();
}
}
