/*
 * Wraps a native point-cloud object so managed code can call its methods. It also acts as a
 * director, so a managed subclass can override those methods and native code will call back into
 * the subclass. Each public override uses reflection to ask whether the runtime type declares its
 * own version of the method. If it does, the override calls the "SwigExplicit" native entry, which
 * runs this class's native implementation. Otherwise it calls the ordinary entry, which dispatches
 * virtually. The parameterless constructor creates the native object, then SwigDirectorConnect
 * builds callback delegates for the overridden methods only and hands all fourteen slots to native
 * code. Each SwigDirectorMethod converts native pointers into wrappers, calls the virtual method,
 * and converts the result back for native code.
 */
namespace QUALENIX.Exchange.NwRecapImport {
/// <summary>
/// Managed counterpart of the native point-cloud implementation. Every call checks the
/// pending-exception slot afterwards, so a native failure surfaces as a managed exception on the
/// calling thread.
/// </summary>
public class OdNwPointCloudImpl : global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud {
  /// <summary>
  /// Handle to the native object as this class sees it, kept apart from the upcast pointer given to
  /// the base wrapper. Dispose resets it to zero, and later calls then pass a null pointer to
  /// native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one field per director slot, indexed the same as the delegate types and
  /// the swigMethodTypes arrays. They are fields so they stay reachable while native code holds
  /// their function pointers. A slot stays null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdNwPointCloudImpl_0 swigDelegate0;
  private SwigDelegateOdNwPointCloudImpl_1 swigDelegate1;
  private SwigDelegateOdNwPointCloudImpl_2 swigDelegate2;
  private SwigDelegateOdNwPointCloudImpl_3 swigDelegate3;
  private SwigDelegateOdNwPointCloudImpl_4 swigDelegate4;
  private SwigDelegateOdNwPointCloudImpl_5 swigDelegate5;
  private SwigDelegateOdNwPointCloudImpl_6 swigDelegate6;
  private SwigDelegateOdNwPointCloudImpl_7 swigDelegate7;
  private SwigDelegateOdNwPointCloudImpl_8 swigDelegate8;
  private SwigDelegateOdNwPointCloudImpl_9 swigDelegate9;
  private SwigDelegateOdNwPointCloudImpl_10 swigDelegate10;
  private SwigDelegateOdNwPointCloudImpl_11 swigDelegate11;
  private SwigDelegateOdNwPointCloudImpl_12 swigDelegate12;
  private SwigDelegateOdNwPointCloudImpl_13 swigDelegate13;
  private object locker = new object();

/// <summary>
/// Wraps an existing native pointer. The base wrapper receives the pointer after native code
/// converts it to the base type, while this class keeps the unconverted pointer. cMemoryOwn decides
/// whether Dispose deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwPointCloudImpl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdNwPointCloudImpl obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both delete the native object. The
  /// ownership flag is cleared before the delete, and the handle is then zeroed, so a second
  /// Dispose finds a zero handle and skips straight to base.Dispose. A non-owning wrapper only
  /// forgets its handle and never deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NwRecapImport_GlobalsPINVOKE.delete_OdNwPointCloudImpl(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the returned pointer. The wrapping passes
  /// true, true, as createObject does.
  /// </summary>
  public static OdNwPointCloudImpl cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is declared new because it hides the
  /// static desc of the base wrapper rather than overriding it.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_desc(), false, true);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry is used, so a base.isA() call from that
  /// override runs the native implementation instead of routing back into the managed override
  /// through the director.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_isASwigExplicitOdNwPointCloudImpl(swigCPtr) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_isA(swigCPtr)), false, true);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA. The protocol class is passed as its raw handle, or as a null
  /// pointer when protocolClass is null.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_queryXSwigExplicitOdNwPointCloudImpl(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. The native object is created owned, and any creation failure is thrown
  /// before callbacks are wired. SwigDirectorConnect then installs the overridden methods, and only
  /// after that is the instance registered with DelegateHolder and the memory manager's current
  /// transaction is fetched.
  /// </summary>
  public OdNwPointCloudImpl() : this(NwRecapImport_GlobalsPINVOKE.new_OdNwPointCloudImpl(), true) {
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Converts the managed callback into a delegate with the native signature and passes its
  /// function pointer to native code, which may call it later. A null callback sends a null
  /// function pointer. The wrapper itself is still handed to DelegateHolder.Add.
  /// </summary>
  public override void setFindReferenceCallback(global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findPointCloudClbk) {
    global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative findPointCloudClbkHnd = null;
    if (findPointCloudClbk != null) {
      // Runs when native code calls back. It turns the native string pointer into a string and the
      // stream pointer into a wrapper, calls the managed callback by ref, and writes back only
      // what the callback changed.
      findPointCloudClbkHnd = new global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative((global::System.IntPtr  arg1, ref global::System.IntPtr arg2) => { 
        string arg1_p2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1);
        string arg1_native = arg1_p2;
        global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_p2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
        global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_native = arg2_p2;
        try {
          return findPointCloudClbk(ref arg1_p2, ref arg2_p2);
        }
        finally {
          // String comparison, so the native string is rewritten only when the text differs. For
          // example, if the callback changes "a" to "b", AssignStringToOdString stores "b" into
          // the native string that arg1 points to.
          if(arg1_native != arg1_p2)
            global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(arg1, arg1_p2);
          // Compares native pointers rather than wrapper identity. If the callback assigns a
          // different wrapper for the same native stream, nothing is written. If it assigns a
          // wrapper for another stream, arg2 receives the new pointer and native code sees the
          // replacement.
          if(global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_native) != global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_p2))
            arg2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_p2);
        }
      } );
    }
    // Hands the native-signature wrapper to DelegateHolder. Native code keeps only a function
    // pointer, so the managed delegate must be held elsewhere for as long as that pointer may be
    // called.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(findPointCloudClbkHnd);
    // The function pointer is created from the same wrapper that was just registered, so the
    // registered object and the pointer native code stores refer to one delegate.
    if (SwigDerivedClassHasMethod("setFindReferenceCallback", swigMethodTypes5)) NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_setFindReferenceCallbackSwigExplicitOdNwPointCloudImpl(swigCPtr, (findPointCloudClbk == null) ? global::System.IntPtr.Zero : global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(findPointCloudClbkHnd)); else NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_setFindReferenceCallback(swigCPtr, (findPointCloudClbk == null) ? global::System.IntPtr.Zero : global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(findPointCloudClbkHnd));
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream map is passed as its raw handle, so native code works on the caller's map rather
  /// than a copy made here.
  /// </summary>
  public override void setStreamMap(global::QUALENIX.BimNv.TNW_Db.StringToStreamType streamMap) {
    if (SwigDerivedClassHasMethod("setStreamMap", swigMethodTypes3)) NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_setStreamMapSwigExplicitOdNwPointCloudImpl(swigCPtr, global::QUALENIX.BimNv.TNW_Db.StringToStreamType.getCPtr(streamMap).Handle); else NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_setStreamMap(swigCPtr, global::QUALENIX.BimNv.TNW_Db.StringToStreamType.getCPtr(streamMap).Handle);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer directly. No wrapper is created because the result is a plain bool.
  /// </summary>
  public override bool isStreamMapEmpty() {
    bool ret = (SwigDerivedClassHasMethod("isStreamMapEmpty", swigMethodTypes4) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_isStreamMapEmptySwigExplicitOdNwPointCloudImpl(swigCPtr) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_isStreamMapEmpty(swigCPtr));
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the service's handle, or a null pointer when pRcsSrv is null. Which entry is used
  /// follows the same override check as the other methods.
  /// </summary>
  public override void setRcsService(global::QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices pRcsSrv) {
    if (SwigDerivedClassHasMethod("setRcsService", swigMethodTypes6)) NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_setRcsServiceSwigExplicitOdNwPointCloudImpl(swigCPtr, global::QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices.getCPtr(pRcsSrv)); else NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_setRcsService(swigCPtr, global::QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices.getCPtr(pRcsSrv));
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload selected by voxel index. coords and colors are passed as handles, so native code
  /// fills the caller's arrays in place. The int result is cast to OdResult.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, ulong voxIdx, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray coords, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray colors) {
    int ret = (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes7) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_0(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), voxIdx, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloud__SWIG_0(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), voxIdx, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle));
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Overload with no scan GUID or voxel index. The output arrays are filled through their handles
  /// in the same way.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray coords, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray colors) {
    int ret = (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes8) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_1(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloud__SWIG_1(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle));
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Overload that may replace both databases through ref. The incoming pointers are saved before
  /// the call so the finally block can tell whether native code changed them.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, ref global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase pScanDb, ref global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase pProjDb) {
    global::System.IntPtr pScanDb_output = pScanDb == null ? global::System.IntPtr.Zero : global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase.getCPtr(pScanDb).Handle;
    System.IntPtr pScanDb_output_save = pScanDb_output;
    global::System.IntPtr pProjDb_output = pProjDb == null ? global::System.IntPtr.Zero : global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase.getCPtr(pProjDb).Handle;
    System.IntPtr pProjDb_output_save = pProjDb_output;
    try {
      int ret = (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes9) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_2(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), ref pScanDb_output, ref pProjDb_output) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloud__SWIG_2(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), ref pScanDb_output, ref pProjDb_output));
      if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // A zero pointer sets the caller's reference to null, and a changed pointer produces a fresh
      // wrapper. An unchanged pointer keeps the caller's wrapper. For example, if pScanDb enters
      // wrapping pointer P and native code returns Q, pScanDb becomes a new wrapper for Q. If it
      // returns P, the same wrapper object is kept.
      if (pScanDb_output != global::System.IntPtr.Zero) { if (pScanDb_output != pScanDb_output_save) pScanDb = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase>(pScanDb_output, true, false); } else pScanDb = null;
      // Same rule for the project database, applied independently. One of the two references can
      // therefore become null while the other is kept or replaced.
      if (pProjDb_output != global::System.IntPtr.Zero) { if (pProjDb_output != pProjDb_output_save) pProjDb = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase>(pProjDb_output, true, false); } else pProjDb = null;
    }
  }

  /// <summary>
  /// Overload that fills a point-cloud data object, passed by handle, with the points of the given
  /// scan.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, global::QUALENIX.BimNv.TNW_Db.OdNwPointCloudData pcData) {
    int ret = (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes10) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_3(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), global::QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(pcData)) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloud__SWIG_3(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), global::QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(pcData)));
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Wraps findReferenceCallback exactly as setFindReferenceCallback does: string and stream
  /// changes are copied back only when they differ. The create flag is forwarded unchanged, and the
  /// returned native stream buffer is wrapped before being returned.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf getEmbeddedStreamBuffer(string refName, global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback, bool create) {
    global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative findReferenceCallbackHnd = null;
    if (findReferenceCallback != null) {
      findReferenceCallbackHnd = new global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative((global::System.IntPtr  arg1, ref global::System.IntPtr arg2) => { 
        string arg1_p2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1);
        string arg1_native = arg1_p2;
        global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_p2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
        global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2_native = arg2_p2;
        try {
          return findReferenceCallback(ref arg1_p2, ref arg2_p2);
        }
        finally {
          if(arg1_native != arg1_p2)
            global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(arg1, arg1_p2);
          if(global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_native) != global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_p2))
            arg2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_p2);
        }
      } );
    }
    // Hands the wrapper to DelegateHolder before the native call, so the delegate behind the
    // function pointer is still held while native code runs and may call back.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(findReferenceCallbackHnd);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>((SwigDerivedClassHasMethod("getEmbeddedStreamBuffer", swigMethodTypes11) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getEmbeddedStreamBufferSwigExplicitOdNwPointCloudImpl(swigCPtr, refName, (findReferenceCallback == null) ? global::System.IntPtr.Zero : global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(findReferenceCallbackHnd), create) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getEmbeddedStreamBuffer(swigCPtr, refName, (findReferenceCallback == null) ? global::System.IntPtr.Zero : global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(findReferenceCallbackHnd), create)), true, true);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code sets r through out. The returned pointer is wrapped with GetObject and the flags
  /// false, false, unlike the GetRXObject calls elsewhere in this class.
  /// </summary>
  public override global::QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager getPointCloudRcsDataManager(string refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, out global::QUALENIX.Kernel.TD_RootIntegrated.OdResult r) {
    global::QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager>((SwigDerivedClassHasMethod("getPointCloudRcsDataManager", swigMethodTypes13) ? NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloudRcsDataManagerSwigExplicitOdNwPointCloudImpl(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), out r) : NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getPointCloudRcsDataManager(swigCPtr, refName, global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), out r)), false, false);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check decides whether the explicit entry is used. No value is returned.
  /// </summary>
  public override void resetCache() {
    if (SwigDerivedClassHasMethod("resetCache", swigMethodTypes12)) NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_resetCacheSwigExplicitOdNwPointCloudImpl(swigCPtr); else NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_resetCache(swigCPtr);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that asks native code for the class name of the object at ptr. It takes no
  /// wrapper, only a raw pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_getRealClassName(ptr);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets an instance from the native factory and wraps it. Unlike the parameterless constructor,
  /// this method does not call SwigDirectorConnect itself.
  /// </summary>
  public static global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl createObject() {
    global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_createObject(), true, true);
    if (global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the fourteen director slots. Each index must match the argument
  /// position in director_connect and the swigMethodTypes array of the same index, or native code
  /// would call a delegate with the wrong signature.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdNwPointCloudImpl_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdNwPointCloudImpl_1();
  public delegate void SwigDelegateOdNwPointCloudImpl_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdNwPointCloudImpl_3(global::System.IntPtr streamMap);
  public delegate bool SwigDelegateOdNwPointCloudImpl_4();
  public delegate void SwigDelegateOdNwPointCloudImpl_5(global::System.IntPtr findPointCloudClbk);
  public delegate void SwigDelegateOdNwPointCloudImpl_6(global::System.IntPtr pRcsSrv);
  /// <summary>
  /// LPWStr marshals refName as a wide-character string pointer in both directions of the call.
  /// </summary>
  public delegate int SwigDelegateOdNwPointCloudImpl_7([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, ulong voxIdx, global::System.IntPtr coords, global::System.IntPtr colors);
  public delegate int SwigDelegateOdNwPointCloudImpl_8([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr coords, global::System.IntPtr colors);
  public delegate int SwigDelegateOdNwPointCloudImpl_9([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, global::System.IntPtr pScanDb, global::System.IntPtr pProjDb);
  public delegate int SwigDelegateOdNwPointCloudImpl_10([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, global::System.IntPtr pcData);
  public delegate global::System.IntPtr SwigDelegateOdNwPointCloudImpl_11([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr findReferenceCallback, bool create);
  public delegate void SwigDelegateOdNwPointCloudImpl_12();
  public delegate global::System.IntPtr SwigDelegateOdNwPointCloudImpl_13([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, global::QUALENIX.Kernel.TD_RootIntegrated.OdResult r);

  /// <summary>
  /// Creates a delegate only for methods the runtime type overrides, then passes all fourteen slots
  /// to native code in a fixed order. A plain OdNwPointCloudImpl therefore connects all nulls, and
  /// native code keeps its own implementations. copyFrom is checked here even though this class has
  /// no public wrapper for it.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdNwPointCloudImpl_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdNwPointCloudImpl_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdNwPointCloudImpl_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("setStreamMap", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdNwPointCloudImpl_3(SwigDirectorMethodsetStreamMap);
    if (SwigDerivedClassHasMethod("isStreamMapEmpty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdNwPointCloudImpl_4(SwigDirectorMethodisStreamMapEmpty);
    if (SwigDerivedClassHasMethod("setFindReferenceCallback", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdNwPointCloudImpl_5(SwigDirectorMethodsetFindReferenceCallback);
    if (SwigDerivedClassHasMethod("setRcsService", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdNwPointCloudImpl_6(SwigDirectorMethodsetRcsService);
    if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdNwPointCloudImpl_7(SwigDirectorMethodgetPointCloud__SWIG_0);
    if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdNwPointCloudImpl_8(SwigDirectorMethodgetPointCloud__SWIG_1);
    if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdNwPointCloudImpl_9(SwigDirectorMethodgetPointCloud__SWIG_2);
    if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdNwPointCloudImpl_10(SwigDirectorMethodgetPointCloud__SWIG_3);
    if (SwigDerivedClassHasMethod("getEmbeddedStreamBuffer", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdNwPointCloudImpl_11(SwigDirectorMethodgetEmbeddedStreamBuffer);
    if (SwigDerivedClassHasMethod("resetCache", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdNwPointCloudImpl_12(SwigDirectorMethodresetCache);
    if (SwigDerivedClassHasMethod("getPointCloudRcsDataManager", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdNwPointCloudImpl_13(SwigDirectorMethodgetPointCloudRcsDataManager);
    // The argument order is the slot order native code expects. Reordering these arguments, or the
    // if-blocks feeding them, would route callbacks to the wrong methods.
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudImpl_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public members. The exact types keep the four getPointCloud overloads apart.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass. For a subclass that overrides
    // resetCache, DeclaringType is that subclass, so the result is true. For a plain instance,
    // DeclaringType is OdNwPointCloudImpl, and a type is not a subclass of itself, so the result
    // is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdNwPointCloudImpl));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the protocol class with GetRXObject(..., false,
  /// false) and returns the result's raw handle, which is zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor reported by the managed isA.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native-to-managed entry for copyFrom. Exceptions are caught here so that a failure is reported
  /// to native code rather than a managed exception propagating through the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native map without ownership (false), so disposing that wrapper does not delete the
  /// map native code passed in.
  /// </summary>
  private void SwigDirectorMethodsetStreamMap(global::System.IntPtr streamMap) {
    try {
      setStreamMap(new global::QUALENIX.BimNv.TNW_Db.StringToStreamType(streamMap, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the void callbacks, this entry has no catch blocks around the managed call.
  /// </summary>
  private bool SwigDirectorMethodisStreamMapEmpty() {
    return isStreamMapEmpty();
  }

  /// <summary>
  /// Rebuilds a managed callback from the native function pointer before calling the managed
  /// override. The immediately invoked Func only produces that value inline. A zero pointer yields
  /// a null callback.
  /// </summary>
  private void SwigDirectorMethodsetFindReferenceCallback(global::System.IntPtr findPointCloudClbk) {
    try {
      setFindReferenceCallback(new System.Func<global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate>(() => { 
        global::System.IntPtr nativeCallback = findPointCloudClbk;
        global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate _findPointCloudClbk = null;
        if (nativeCallback != global::System.IntPtr.Zero)
          _findPointCloudClbk = (ref string arg1, ref global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2) => { 
            // Each call converts the managed string into a native string and the stream wrapper
            // into a pointer, then invokes the native function. Afterwards it reads both back and
            // updates the ref arguments only when they changed.
            global::System.IntPtr arg1_p = global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(arg1);
            string arg1_native = arg1;
            global::System.IntPtr arg2_p = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
            global::System.IntPtr arg2_native = arg2_p;
            
            try {
              // The function pointer is turned into a delegate on every call, using the
              // native-signature delegate type.
              return (System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)(arg1_p, ref arg2_p);
            }
            finally {
              // The native string is read back after the call, so a change made by native code
              // reaches the caller's arg1. An unchanged text leaves arg1 untouched.
              string arg1_native_p = global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1_p);
              if(arg1_native != arg1_native_p)
                arg1 = arg1_native_p;
              if(arg2_native != arg2_p)
                arg2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_p);
            }
          };
        return _findPointCloudClbk;
        }).Invoke());
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native service with GetRXObject(pRcsSrv, true, false) before passing it to the
  /// managed override.
  /// </summary>
  private void SwigDirectorMethodsetRcsService(global::System.IntPtr pRcsSrv) {
    try {
      setRcsService(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices>(pRcsSrv, true, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the GUID and both arrays without ownership. Points and colors the override adds
  /// therefore land in native code's own arrays.
  /// </summary>
  private int SwigDirectorMethodgetPointCloud__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, ulong voxIdx, global::System.IntPtr coords, global::System.IntPtr colors) {
    return (int)getPointCloud(refName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), voxIdx, new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(coords, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray(colors, false));
  }

  /// <summary>
  /// Same as the voxel overload, without the scan GUID and voxel index.
  /// </summary>
  private int SwigDirectorMethodgetPointCloud__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr coords, global::System.IntPtr colors) {
    return (int)getPointCloud(refName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(coords, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray(colors, false));
  }

  /// <summary>
  /// The two ref arguments arrive packed. Each is unpacked into the object pointer and a director
  /// pointer used to report a replacement. Both are unpacked and wrapped before the managed call.
  /// </summary>
  private int SwigDirectorMethodgetPointCloud__SWIG_2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, global::System.IntPtr pScanDb, global::System.IntPtr pProjDb) {
    global::System.IntPtr pScanDb_ptr;
    global::System.IntPtr pScanDb_swigDirectorPointer;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pScanDb, out pScanDb_ptr, out pScanDb_swigDirectorPointer);
    global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase _pScanDb = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase>(pScanDb_ptr, true, false);
    global::System.IntPtr pProjDb_ptr;
    global::System.IntPtr pProjDb_swigDirectorPointer;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pProjDb, out pProjDb_ptr, out pProjDb_swigDirectorPointer);
    global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase _pProjDb = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase>(pProjDb_ptr, true, false);
    try {
      return (int)getPointCloud(refName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), ref _pScanDb, ref _pProjDb);
    } finally {
      // Runs whether the override returns or throws. If the override replaced the scan database,
      // the new pointer is sent back through the update function. For example, wrapper for P in
      // and wrapper for Q out triggers an update with Q. The packed data is freed in every case.
      global::System.IntPtr swigOptionalSPUpdate = global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase.getCPtr(_pScanDb).Handle;
      if(pScanDb_ptr != swigOptionalSPUpdate)
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pScanDb_swigDirectorPointer, swigOptionalSPUpdate);
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pScanDb);
      // Same update-and-free sequence for the project database. It is independent of the scan
      // database, so either, both or neither may be updated.
      global::System.IntPtr swigOptionalSPUpdate1 = global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase.getCPtr(_pProjDb).Handle;
      if(pProjDb_ptr != swigOptionalSPUpdate1)
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pProjDb_swigDirectorPointer, swigOptionalSPUpdate1);
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pProjDb);
    }
  }

  /// <summary>
  /// Wraps the GUID and the point-cloud data without ownership. The override fills the data object
  /// that native code passed.
  /// </summary>
  private int SwigDirectorMethodgetPointCloud__SWIG_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, global::System.IntPtr pcData) {
    return (int)getPointCloud(refName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), new global::QUALENIX.BimNv.TNW_Db.OdNwPointCloudData(pcData, false));
  }

  /// <summary>
  /// Rebuilds the callback from the native function pointer, as in
  /// SwigDirectorMethodsetFindReferenceCallback. It then calls the managed override and returns the
  /// resulting stream buffer's raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetEmbeddedStreamBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr findReferenceCallback, bool create) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(getEmbeddedStreamBuffer(refName, new System.Func<global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate>(() => { 
      global::System.IntPtr nativeCallback = findReferenceCallback;
      global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate _findReferenceCallback = null;
      if (nativeCallback != global::System.IntPtr.Zero)
        _findReferenceCallback = (ref string arg1, ref global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2) => { 
          // The string is converted fresh on each callback invocation, and both arguments are
          // compared with their starting values after the native call.
          global::System.IntPtr arg1_p = global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(arg1);
          string arg1_native = arg1;
          global::System.IntPtr arg2_p = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
          global::System.IntPtr arg2_native = arg2_p;
          
          try {
            return (System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)(arg1_p, ref arg2_p);
          }
          finally {
            // Copies back a string the native callback changed, and builds a new stream wrapper
            // only when the pointer differs.
            string arg1_native_p = global::QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1_p);
            if(arg1_native != arg1_native_p)
              arg1 = arg1_native_p;
            if(arg2_native != arg2_p)
              arg2 = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2_p);
          }
        };
      return _findReferenceCallback;
      }).Invoke(), create)).Handle;
  }

  /// <summary>
  /// Exceptions from the managed override are converted into native errors, in the same order as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodresetCache() {
    try {
      resetCache();
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      global::QUALENIX.Exchange.NwRecapImport.NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the scan GUID without ownership and returns the raw handle of the data manager the
  /// override produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPointCloudRcsDataManager([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string refName, global::System.IntPtr scanGuid, global::QUALENIX.Kernel.TD_RootIntegrated.OdResult r) {
    return global::QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager.getCPtr(getPointCloudRcsDataManager(refName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), out r)).Handle;
  }

    /// <summary>
    /// Exact parameter lists used by SwigDerivedClassHasMethod. Index n belongs to delegate type n
    /// and the field swigDelegate n. An empty array matches a method with no parameters.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(global::QUALENIX.BimNv.TNW_Db.StringToStreamType) };
    private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate) };
    private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(global::QUALENIX.PointCloud.RcsFileServices.OdRxRcsFileServices) };
    private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(ulong), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray) };
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray) };
    /// <summary>
    /// ref parameters need MakeByRefType. Without it, GetMethod would not match the ref overload of
    /// getPointCloud.
    /// </summary>
    private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase).MakeByRefType(), typeof(global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase).MakeByRefType() };
    private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(global::QUALENIX.BimNv.TNW_Db.OdNwPointCloudData) };
    private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(string), typeof(global::QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate), typeof(bool) };
    private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
    /// <summary>
    /// The out parameter r is matched as a by-ref type, since reflection treats out parameters as
    /// by-ref.
    /// </summary>
    private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdResult).MakeByRefType() };
}
}
