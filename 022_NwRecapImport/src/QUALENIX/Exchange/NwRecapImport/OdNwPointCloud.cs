/*
 * Wraps a native point-cloud object in a managed class so C# code can call it, and so that a C#
 * subclass can override its virtual methods and be called back from native code. Each public
 * method passes the native address held in swigCPtr to a matching NwRecapImport_GlobalsPINVOKE
 * entry point, then rethrows any error the native layer queued in SWIGPendingException. The
 * parameterless constructor creates the native object, then SwigDirectorConnect uses reflection to
 * find which virtual methods the runtime type overrides, and registers delegates for only those.
 * Each registered delegate turns raw native pointers back into managed wrappers before calling the
 * override. Callback parameters are wrapped in both directions, converting strings and
 * stream-buffer pointers and copying back any value the callee replaced.
 */
namespace QUALENIX.Exchange.NwRecapImport {
  using System;
  using System.Runtime.InteropServices;

  public class OdNwPointCloud : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
    /// <summary>
    /// Native address of the wrapped object, held as a HandleRef so this wrapper cannot be
    /// collected while a native call that received the handle is still running.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The fourteen delegate fields are slots 0 to 13 for the native callback table. Each stays
    /// null unless the runtime type overrides the matching method, and a non-null one is kept in a
    /// field so it stays reachable while native code holds its function pointer.
    /// </summary>
    private SwigDelegateOdNwPointCloud_0 swigDelegate0;
    private SwigDelegateOdNwPointCloud_1 swigDelegate1;
    private SwigDelegateOdNwPointCloud_2 swigDelegate2;
    private SwigDelegateOdNwPointCloud_3 swigDelegate3;
    private SwigDelegateOdNwPointCloud_4 swigDelegate4;
    private SwigDelegateOdNwPointCloud_5 swigDelegate5;
    private SwigDelegateOdNwPointCloud_6 swigDelegate6;
    private SwigDelegateOdNwPointCloud_7 swigDelegate7;
    private SwigDelegateOdNwPointCloud_8 swigDelegate8;
    private SwigDelegateOdNwPointCloud_9 swigDelegate9;
    private SwigDelegateOdNwPointCloud_10 swigDelegate10;
    private SwigDelegateOdNwPointCloud_11 swigDelegate11;
    private SwigDelegateOdNwPointCloud_12 swigDelegate12;
    private SwigDelegateOdNwPointCloud_13 swigDelegate13;

    /// <summary>
    /// Base and derived views use different addresses: the base receives the pointer after
    /// OdNwPointCloud_SWIGUpcast, while swigCPtr keeps cPtr as given. cMemoryOwn decides whether
    /// Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdNwPointCloud(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdNwPointCloud obj) {
      // A null wrapper maps to a HandleRef with a zero address, so passing null to a native entry
      // point sends a null pointer instead of throwing here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    object locker = new object();
    /// <summary>
    /// Runs under a lock on the instance, so concurrent Dispose calls are serialized. The native
    /// object is deleted only while the handle is non-zero and this wrapper owns it, so repeated
    /// calls delete at most once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before delete_OdNwPointCloud runs, so a later or re-entrant
            // Dispose on this instance cannot reach the delete a second time.
            swigCMemOwn = false;
            NwRecapImport_GlobalsPINVOKE.delete_OdNwPointCloud(swigCPtr);
          }
          // The handle is zeroed even when the object was not owned, so later calls on this
          // wrapper pass a null pointer rather than a stale address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base Dispose runs on every path, including when the handle was already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this type and wraps whatever address comes back; a null
    /// pObj reaches native code as a zero address through OdRxObject.getCPtr.
    /// </summary>
    public static OdNwPointCloud cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdNwPointCloud ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdNwPointCloud>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Every native call in this class is followed by this check. An error the native layer
      // recorded during the call is only raised in managed code here, so removing the check would
      // let failures pass silently.
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor for this type; it takes no instance and so works without
    /// a created object.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_desc(), false, true);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // The entry point is chosen by SwigDerivedClassHasMethod with swigMethodTypes1. When the
      // runtime type overrides isA, a base.isA() call from that override lands here and uses the
      // explicit entry point, which keeps the native call from dispatching back into the override.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_isASwigExplicitOdNwPointCloud(swigCPtr) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_isA(swigCPtr), false, true);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Same choice as in isA, keyed on swigMethodTypes0. A null protocolClass is passed as a zero
      // address.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_queryXSwigExplicitOdNwPointCloud(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native factory call; the result is wrapped by GetRXObject with the same flag values that
    /// cast uses.
    /// </summary>
    public static OdNwPointCloud createObject() {
      OdNwPointCloud ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdNwPointCloud>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_createObject(), true, true);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setStreamMap(QUALENIX.BimNv.TNW_Db.StringToStreamType streamMap) {
      // Passes the map's raw native handle, so the native object works on the same map the
      // caller's StringToStreamType wraps.
      NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_setStreamMap(swigCPtr, QUALENIX.BimNv.TNW_Db.StringToStreamType.getCPtr(streamMap).Handle);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool isStreamMapEmpty() {
      // Returns the native answer directly; only the pending-exception check stands between it and
      // the caller.
      bool ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_isStreamMapEmpty(swigCPtr);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adapts a managed callback into a native-callable one. Native code calls it with a native
    /// string pointer and a stream-buffer pointer by reference, and any string or buffer the
    /// managed callback assigns to its ref parameters is written back to native memory.
    /// </summary>
    public virtual void setFindReferenceCallback(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findPointCloudClbk) {
      QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative findPointCloudClbk_native = null;
      if (findPointCloudClbk != null) findPointCloudClbk_native = (global::System.IntPtr arg1, ref global::System.IntPtr arg2) =>
      {
        // The incoming native string is converted to a managed string and a copy is kept, so the
        // finally block can tell whether the callback changed it.
        string arg1_str = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1);
              string arg1_tmp = arg1_str;
              // The stream-buffer pointer is wrapped as an OdStreamBuf and the original wrapper is
              // kept for the same before-and-after comparison.
              QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_obj = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
              QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_tmp = arg2_obj;
        try {
          return findPointCloudClbk(ref arg1_str, ref arg2_obj);
        }
        finally {
          // C# string != compares contents, so the native string is rewritten only when the
          // callback produced different text. A callback that leaves the text unchanged causes no
          // write.
          if (arg1_tmp != arg1_str) {
            QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(arg1, arg1_str);
          }
          // Buffers are compared by native address, not by wrapper identity, so a new wrapper
          // around the same native buffer does not overwrite arg2.
          if ((global::System.IntPtr)QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_tmp) != QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_obj)) {
            arg2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_obj);
          }
        }
      };
      IntPtr native = (findPointCloudClbk == null) ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(findPointCloudClbk_native);
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(findPointCloudClbk_native);
      NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_setFindReferenceCallback(swigCPtr, native);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The service wrapper's address is passed through OdRxRcsFileServices.getCPtr, so null becomes
    /// a zero address.
    /// </summary>
    public virtual void setRcsService(QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices pRcsSrv) {
      NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_setRcsService(swigCPtr, QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices.getCPtr(pRcsSrv));
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// coords and colors are passed as handles to their native arrays, so anything the native side
    /// writes into them shows through the same managed wrappers. The int result is cast back to
    /// OdResult.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, ulong voxIdx, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray coords, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray colors) {
      int ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_getPointCloud__SWIG_0(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), voxIdx, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Same as the overload above, but without a scan GUID or voxel index.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray coords, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray colors) {
      int ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_getPointCloud__SWIG_1(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Database out-parameters travel as raw pointers by reference. After the call, each ref
    /// argument is updated only when the native side changed the pointer.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, ref QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase pScanDb, ref QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase pProjDb) {
      // A null database maps to a zero address, and the original address is saved so the finally
      // block can detect a replacement.
      IntPtr pScanDb_ptr = (pScanDb == null) ? global::System.IntPtr.Zero : QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase.getCPtr(pScanDb).Handle;
            IntPtr pScanDb_tmp = pScanDb_ptr;
            IntPtr pProjDb_ptr = (pProjDb == null) ? global::System.IntPtr.Zero : QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase.getCPtr(pProjDb).Handle;
            IntPtr pProjDb_tmp = pProjDb_ptr;
      try {
        // Both pointers are passed by ref, so native code may replace either one.
        int ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_getPointCloud__SWIG_2(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), ref pScanDb_ptr, ref pProjDb_ptr);
        if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }
      finally {
        {
          // Runs in finally, so the ref arguments are updated even when the pending-exception
          // check throws. A zero pointer after the call always sets the caller's reference to
          // null.
          if (pScanDb_ptr == System.IntPtr.Zero) {
            pScanDb = null;
          }
          else if (pScanDb_ptr != pScanDb_tmp) {
            // When the pointer changed to a non-zero value, a new wrapper is built. For example,
            // if pScanDb was null (address 0) and native code returned a database, the caller
            // receives a new OdPointCloudScanDatabase. An unchanged pointer keeps the caller's
            // existing wrapper.
            pScanDb = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase>(pScanDb_ptr, true, false);
          }
        }
        {
          // Same rules for the project database, applied independently of the scan database.
          if (pProjDb_ptr == System.IntPtr.Zero) {
            pProjDb = null;
          }
          else if (pProjDb_ptr != pProjDb_tmp) {
            pProjDb = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase>(pProjDb_ptr, true, false);
          }
        }
      }
    }

    /// <summary>
    /// pcData is passed by its native address for the native side to work on.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData pcData) {
      int ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_getPointCloud__SWIG_3(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(pcData));
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Wraps findReferenceCallback exactly as setFindReferenceCallback does, but only for this
    /// call. The returned stream buffer is wrapped by GetRXObject with the flag values used for
    /// created objects.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf getEmbeddedStreamBuffer(string refName, QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback, bool create) {
      QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative findReferenceCallback_native = null;
      if (findReferenceCallback != null) findReferenceCallback_native = (global::System.IntPtr arg1, ref global::System.IntPtr arg2) =>
      {
        string arg1_str = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1);
              string arg1_tmp = arg1_str;
              QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_obj = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
              QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_tmp = arg2_obj;
        try {
          return findReferenceCallback(ref arg1_str, ref arg2_obj);
        }
        finally {
          // Writes back the string only when its contents changed, as in setFindReferenceCallback.
          if (arg1_tmp != arg1_str) {
            QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(arg1, arg1_str);
          }
          // Writes back the buffer pointer only when its native address changed.
          if ((global::System.IntPtr)QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_tmp) != QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_obj)) {
            arg2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_obj);
          }
        }
      };
      // A null managed callback becomes a zero function pointer.
      IntPtr findReferenceCallback_native_0 = (findReferenceCallback == null) ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(findReferenceCallback_native);
      // Keeps the native delegate referenced through DelegateHolder, since the function pointer
      // alone does not keep it alive.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(findReferenceCallback_native);
      QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_getEmbeddedStreamBuffer(swigCPtr, refName, findReferenceCallback_native_0, create), true, true);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards to the native object without arguments; only a pending native error can surface
    /// here.
    /// </summary>
    public virtual void resetCache() {
      NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_resetCache(swigCPtr);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager getPointCloudRcsDataManager(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, out QUALENIX.Kernel.TD_RootIntegrated.OdResult r) {
      // The native call fills r through an out parameter. The returned manager is wrapped by
      // GetObject with both flags false, unlike the created objects above.
      QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_getPointCloudRcsDataManager(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), out r), false, false);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Takes a raw native pointer rather than an instance and returns the native side's class
      // name for it.
      string ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_getRealClassName(ptr);
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Order matters: the native object is created and owned first, and a pending native error is
    /// raised before any callback is wired up. Only then are the overridden methods connected and
    /// their delegates handed to DelegateHolder.
    /// </summary>
    public OdNwPointCloud() : this(NwRecapImport_GlobalsPINVOKE.new_OdNwPointCloud(), true) {
      if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must follow the base constructor, because SwigDirectorConnect uses swigCPtr and GetType();
      // GetType() already reports the most-derived type at this point.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      var tm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      var tr = tm.GetCurrentTransaction();
    }

    /// <summary>
    /// Fills only the slots whose method the runtime type overrides. All fourteen slots go to
    /// director_connect in fixed order 0 to 13, which must match the native callback table, and
    /// null slots are passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdNwPointCloud_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdNwPointCloud_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdNwPointCloud_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("setStreamMap", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdNwPointCloud_3(SwigDirectorMethodsetStreamMap);
      if (SwigDerivedClassHasMethod("isStreamMapEmpty", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdNwPointCloud_4(SwigDirectorMethodisStreamMapEmpty);
      if (SwigDerivedClassHasMethod("setFindReferenceCallback", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdNwPointCloud_5(SwigDirectorMethodsetFindReferenceCallback);
      if (SwigDerivedClassHasMethod("setRcsService", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdNwPointCloud_6(SwigDirectorMethodsetRcsService);
      if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdNwPointCloud_7(SwigDirectorMethodgetPointCloud__SWIG_0);
      if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdNwPointCloud_8(SwigDirectorMethodgetPointCloud__SWIG_1);
      if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdNwPointCloud_9(SwigDirectorMethodgetPointCloud__SWIG_2);
      if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdNwPointCloud_10(SwigDirectorMethodgetPointCloud__SWIG_3);
      if (SwigDerivedClassHasMethod("getEmbeddedStreamBuffer", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdNwPointCloud_11(SwigDirectorMethodgetEmbeddedStreamBuffer);
      if (SwigDerivedClassHasMethod("resetCache", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdNwPointCloud_12(SwigDirectorMethodresetCache);
      if (SwigDerivedClassHasMethod("getPointCloudRcsDataManager", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdNwPointCloud_13(SwigDirectorMethodgetPointCloudRcsDataManager);
      NwRecapImport_GlobalsPINVOKE.OdNwPointCloud_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
    }

    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Looks up the exact parameter list on the runtime type, including non-public instance
      // methods, so the four getPointCloud overloads are told apart by their swigMethodTypes
      // arrays.
      global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself. For a plain OdNwPointCloud the declaring type
      // is OdNwPointCloud, so every slot stays empty; for a subclass that overrides isA, the
      // declaring type is that subclass and the result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdNwPointCloud));
      return hasDerivedMethod;
    }

    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      // Wraps the native class pointer, calls the managed override, and returns its result's
      // native address. A null result comes back as a zero address through getCPtr.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      // Returns the native address of the override's class descriptor.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      // Any managed exception is caught here so none escapes the callback into native code.
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        return;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // OdEdEmptyInput, OdEdOtherInput and OdError are passed to throw_native_OdError; any other
        // exception is passed only as its ToString() text.
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        NwRecapImport_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsetStreamMap(global::System.IntPtr streamMap) {
      try {
        // The native map pointer is wrapped with false as the second constructor argument, the
        // same value this class's own constructor treats as not owning.
        setStreamMap(new QUALENIX.BimNv.TNW_Db.StringToStreamType(streamMap, false));
        return;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        NwRecapImport_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private bool SwigDirectorMethodisStreamMapEmpty() {
      // Unlike the void callbacks, this one has no exception translation; it returns the
      // override's result directly.
      return isStreamMapEmpty();
    }

    private void SwigDirectorMethodsetFindReferenceCallback(global::System.IntPtr findPointCloudClbk) {
      try {
        // An immediately invoked Func builds the managed callback. A zero native pointer yields a
        // null callback, so the override receives null.
        setFindReferenceCallback(new Func<QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate>(delegate () {
          QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate nativeCallback_ = null;
          if (findPointCloudClbk != System.IntPtr.Zero) nativeCallback_ = (ref string arg1, ref QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2) =>
          {
            // Each managed call converts arg1 into a native string and arg2 into a native address
            // before invoking the native function.
            global::System.IntPtr arg1_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(arg1);
            string arg1_tmp = arg1;
            System.IntPtr arg2_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
            System.IntPtr arg2_tmp = arg2_ptr;
            try {
              // The native function pointer is turned into a delegate on every invocation, not
              // once.
              return (Marshal.GetDelegateForFunctionPointer(findPointCloudClbk, typeof(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative).Invoke(arg1_ptr, ref arg2_ptr);
            }
            finally {
              {
                // After the native function returns or throws, its possibly changed string is read
                // back and assigned to arg1 only when the text differs.
                string ret = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1_ptr);
                if (arg1_tmp != ret) {
                  arg1 = ret;
                }
              }
              // arg2 gets a new wrapper only when the native function replaced the buffer address.
              if (arg2_tmp != arg2_ptr) {
                arg2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_ptr);
              }
            }
          };
          return nativeCallback_;
        }
        ).Invoke());
        return;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        NwRecapImport_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsetRcsService(global::System.IntPtr pRcsSrv) {
      try {
        // Wraps the incoming service pointer with GetRXObject, with true as the first flag, before
        // passing it to the override.
        setRcsService(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices>(pRcsSrv, true, false));
        return;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        NwRecapImport_Globals.throw_native_exception_string(e.ToString());
      }
    }

    
    /// <summary>
    /// The native arguments are wrapped without ownership flags set, and the override's OdResult is
    /// returned to native code as an int.
    /// </summary>
    private int SwigDirectorMethodgetPointCloud__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, global::System.UInt64 voxIdx, global::System.IntPtr coords, global::System.IntPtr colors) {
      return (int)getPointCloud(refName, new QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), voxIdx, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(coords, false), new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray(colors, false));
    }

    /// <summary>
    /// Same as the overload above, but without GUID or voxel index.
    /// </summary>
    private int SwigDirectorMethodgetPointCloud__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr coords, global::System.IntPtr colors) {
      return (int)getPointCloud(refName, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(coords, false), new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray(colors, false));
    }

    /// <summary>
    /// Each database argument arrives packed. director_UnpackData extracts the current object
    /// pointer (_tmp) and a second pointer (_unpack_ptr), which is later used to report a
    /// replacement back to native code.
    /// </summary>
    private int SwigDirectorMethodgetPointCloud__SWIG_2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, global::System.IntPtr pScanDb, global::System.IntPtr pProjDb) {
      IntPtr pScanDb_tmp;
      IntPtr pScanDb_unpack_ptr;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pScanDb, out pScanDb_tmp, out pScanDb_unpack_ptr);
      QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase pScanDb_native = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase>(pScanDb_tmp, true, false);
      IntPtr pProjDb_tmp;
      IntPtr pProjDb_unpack_ptr;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pProjDb, out pProjDb_tmp, out pProjDb_unpack_ptr);
      QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase pProjDb_native = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase>(pProjDb_tmp, true, false);
      try {
        // The override receives the wrappers by ref and may replace or null out either one.
        return (int)getPointCloud(refName, new QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), ref pScanDb_native, ref pProjDb_native);
      }
      finally {
        {
          // Runs in finally, so it also runs when the override throws. A null replacement gives a
          // zero address, which counts as a change when the original was non-zero.
          IntPtr pScanDb_native_ptr = QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase.getCPtr(pScanDb_native).Handle;
          if (pScanDb_tmp != pScanDb_native_ptr) {
            // Only a changed pointer is reported back through director_callUpdateFunction.
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pScanDb_unpack_ptr, pScanDb_native_ptr);
          }
          // director_freeData runs for every packed argument, whether or not the override changed
          // it.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pScanDb);
        }
        {
          // The same report-and-free sequence, applied to the project database.
          IntPtr pProjDb_native_ptr = QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase.getCPtr(pProjDb_native).Handle;
          if (pProjDb_tmp != pProjDb_native_ptr) {
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pProjDb_unpack_ptr, pProjDb_native_ptr);
          }
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pProjDb);
        }
      }
    }

    private int SwigDirectorMethodgetPointCloud__SWIG_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, global::System.IntPtr pcData) {
      // pcData is wrapped without ownership and handed to the override.
      return (int)getPointCloud(refName, new QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), new QUALENIX.BimNv.TNW_Db.OdNwPointCloudData(pcData, false));
    }

    private global::System.IntPtr SwigDirectorMethodgetEmbeddedStreamBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr findReferenceCallback, bool create) {
      // Builds a managed callback around the native function pointer in the same way as the
      // setFindReferenceCallback callback, calls the override, and returns the native address of
      // the buffer it produced.
      return QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(getEmbeddedStreamBuffer(refName, new Func<QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate>(delegate () {
      QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate nativeCallback_ = null;
      if (findReferenceCallback != System.IntPtr.Zero) nativeCallback_ = (ref string arg1, ref QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2) =>
      {
        // The string and buffer are converted before the native call and read back afterwards,
        // changing the ref arguments only when the values differ.
        global::System.IntPtr arg1_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(arg1);
        string arg1_tmp = arg1;
        System.IntPtr arg2_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
        System.IntPtr arg2_tmp = arg2_ptr;
        try {
          return (Marshal.GetDelegateForFunctionPointer(findReferenceCallback, typeof(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative).Invoke(arg1_ptr, ref arg2_ptr);
        }
        finally {
          {
            string ret = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1_ptr);
            if (arg1_tmp != ret) {
              arg1 = ret;
            }
          }
          if (arg2_tmp != arg2_ptr) {
            arg2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_ptr);
          }
        }
      };
      return nativeCallback_;
    }
    ).Invoke(), create)).Handle;
    }

    /// <summary>
    /// Follows the same exception translation as the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodresetCache() {
      try {
        resetCache();
        return;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        NwRecapImport_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        NwRecapImport_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private global::System.IntPtr SwigDirectorMethodgetPointCloudRcsDataManager([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, QUALENIX.Kernel.TD_RootIntegrated.OdResult r) {
      // Returns the address of the manager the override produced, or a zero address when it
      // returned null.
      return QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager.getCPtr(getPointCloudRcsDataManager(refName, new QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), out r)).Handle;
    }

    /// <summary>
    /// These arrays are the exact parameter lists that SwigDerivedClassHasMethod looks up; array n
    /// pairs with slot n. MakeByRefType makes ref and out parameters match, so an override must
    /// keep the same by-ref signature to be detected.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.BimNv.TNW_Db.StringToStreamType) };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray) };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase).MakeByRefType(), typeof(QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase).MakeByRefType() };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(QUALENIX.BimNv.TNW_Db.OdNwPointCloudData) };
    private static Type[] swigMethodTypes11 = new Type[] { typeof(string), typeof(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate), typeof(bool) };
    private static Type[] swigMethodTypes12 = new Type[] {  };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdResult).MakeByRefType() };
    /// <summary>
    /// These are the signatures native code uses to call the slots. String parameters are
    /// marshalled as LPWStr, a null-terminated UTF-16 string, and the order of slots 0 to 13 must
    /// stay in line with director_connect.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdNwPointCloud_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdNwPointCloud_1();
    public delegate void SwigDelegateOdNwPointCloud_2(global::System.IntPtr pSource);
    public delegate void SwigDelegateOdNwPointCloud_3(global::System.IntPtr streamMap);
    public delegate bool SwigDelegateOdNwPointCloud_4();
    public delegate void SwigDelegateOdNwPointCloud_5(global::System.IntPtr findPointCloudClbk);
    public delegate void SwigDelegateOdNwPointCloud_6(global::System.IntPtr pRcsSrv);
    public delegate int SwigDelegateOdNwPointCloud_7([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, ulong voxIdx, global::System.IntPtr coords, global::System.IntPtr colors);
    public delegate int SwigDelegateOdNwPointCloud_8([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr coords, global::System.IntPtr colors);
    public delegate int SwigDelegateOdNwPointCloud_9([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, global::System.IntPtr pScanDb, global::System.IntPtr pProjDb);
    public delegate int SwigDelegateOdNwPointCloud_10([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, global::System.IntPtr pcData);
    public delegate global::System.IntPtr SwigDelegateOdNwPointCloud_11([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr findReferenceCallback, bool create);
    public delegate void SwigDelegateOdNwPointCloud_12();
    public delegate global::System.IntPtr SwigDelegateOdNwPointCloud_13([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string refName, global::System.IntPtr scanGuid, QUALENIX.Kernel.TD_RootIntegrated.OdResult r);
  }
}
