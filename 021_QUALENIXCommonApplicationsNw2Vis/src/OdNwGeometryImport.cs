/*
 * Wraps native geometry-import objects for managed callers: OdNwGeometryImport holds a pointer to
 * a native importer, and ImportProperties holds a pointer to a native settings block of flags plus
 * a reference-lookup callback. A caller builds ImportProperties and sets its properties. It then
 * passes that object, together with database ids, the object-id map and other inputs, to the
 * OdNwGeometryImport constructor and calls importLH with a root object id and a model id. After
 * every native call the code checks SWIGPendingException, so an error recorded on the native side
 * is thrown as a managed exception right after that call. Both classes free their native object on
 * Dispose or finalization only when they own it.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize {

using System;
using System.Runtime.InteropServices;

public class OdNwGeometryImport : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that receives it is still running. It is set to a zero handle once the
  /// native object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself; false when the native memory
  /// belongs to someone else.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwGeometryImport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdNwGeometryImport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it releases an
  /// owned native object in the same way.
  /// </summary>
  ~OdNwGeometryImport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls are harmless: ownership is cleared before the native delete and the handle is
  /// zeroed afterwards, so a second call, or a finalizer after Dispose, finds a zero handle and
  /// does nothing. A non-owning wrapper just drops its pointer without deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Nw2Visualize_GlobalsPINVOKE.delete_OdNwGeometryImport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Settings passed to the OdNwGeometryImport constructor; each property reads or writes the
  /// matching native field directly, with no managed backing field. Its ownership and disposal
  /// follow the same rules as the outer class.
  /// </summary>
  public class ImportProperties : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ImportProperties(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(ImportProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ImportProperties() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            Nw2Visualize_GlobalsPINVOKE.delete_OdNwGeometryImport_ImportProperties(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// This and the other bool properties below follow one pattern: the setter writes the native
    /// field, the getter reads it back, and both throw if the native call left a pending exception.
    /// </summary>
    public bool m_isNeedCDATree { 
      set {
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isNeedCDATree_set(swigCPtr, value);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isNeedCDATree_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool m_isStoreSourceObjects { 
      set {
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isStoreSourceObjects_set(swigCPtr, value);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isStoreSourceObjects_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool m_isLowMemoryImportToVSF { 
      set {
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isLowMemoryImportToVSF_set(swigCPtr, value);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isLowMemoryImportToVSF_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool m_isNeedGroupsUsing { 
      set {
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isNeedGroupsUsing_set(swigCPtr, value);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isNeedGroupsUsing_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool m_isImportRefGeomAsInserts { 
      set {
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isImportRefGeomAsInserts_set(swigCPtr, value);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isImportRefGeomAsInserts_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool m_isImportRecap { 
      set {
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isImportRecap_set(swigCPtr, value);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isImportRecap_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool m_isImportRecapAsRcsPointCloud { 
      set {
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isImportRecapAsRcsPointCloud_set(swigCPtr, value);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_isImportRecapAsRcsPointCloud_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Callback that native code invokes with a string and a stream-buffer out parameter and that
    /// returns bool; assigning null stores a zero function pointer.
    /// </summary>
    public QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate m_clbkFindReference { 
      set {
        QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative tempDelegatevalue = null;
        if (value != null) {
          // Adapter that native code calls: it turns the native string pointer into a managed
          // string and the stream pointer into an OdStreamBuf, passes both by ref to the user
          // delegate, and keeps the originals for comparison.
          tempDelegatevalue = (IntPtr valueIn, ref IntPtr OdStreamBufPtrOut_state) => {
            string valueStr = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(valueIn);
            string valueStrOrig = valueStr;
            global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf OdStreamBufPtrOut = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(OdStreamBufPtrOut_state);
            global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf OdStreamBufPtrOutOrig = OdStreamBufPtrOut;
            try {
              return value(ref valueStr, ref OdStreamBufPtrOut);
            } finally {
              // Only what the delegate changed is written back. The string is copied into the
              // native OdString when its value differs. The out pointer is replaced only when the
              // returned buffer maps to a different pointer: a delegate that assigns a new
              // OdStreamBuf makes the native caller see it, while one that leaves it alone leaves
              // OdStreamBufPtrOut_state untouched. Because this runs in finally, the updates
              // happen even if the delegate throws.
              if (valueStrOrig != valueStr) QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(valueIn, valueStr);
              if (global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(OdStreamBufPtrOutOrig) != global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(OdStreamBufPtrOut)) {
                OdStreamBufPtrOut_state = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(OdStreamBufPtrOut);
              }
            }
          };
        }
        
        // A pointer from GetFunctionPointerForDelegate stays valid only while its delegate is not
        // collected, and the native field keeps just the pointer. For that reason the adapter is
        // registered with DelegateHolder.Add before the pointer is stored.
        IntPtr tempDelegatevaluePtr = (tempDelegatevalue == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(tempDelegatevalue);
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(tempDelegatevalue);
        Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_clbkFindReference_set(swigCPtr, tempDelegatevaluePtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The getter does not return the delegate that was set; it wraps the stored native
        // function pointer in a new managed delegate, so two reads give different instances.
        IntPtr tempDelegate = Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_ImportProperties_m_clbkFindReference_get(swigCPtr);
        if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate ret = null;
        if (tempDelegate != IntPtr.Zero) {
          // Each call converts the pointer to a native delegate, marshals the string into a new
          // OdString and the buffer into a pointer, and invokes it. In finally it copies both back
          // into the ref arguments, so the managed caller sees changes made by the native callee.
          ret = (ref string value, ref global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf OdStreamBufPtrOut) => {
              var tempDelegateUnboxed = Marshal.GetDelegateForFunctionPointer(tempDelegate, typeof(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative;
              global::System.IntPtr valueIn = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(value);
              global::System.IntPtr OdStreamBufPtrOut_state = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(OdStreamBufPtrOut);
              try {
                return tempDelegateUnboxed(valueIn, ref OdStreamBufPtrOut_state);
              } finally {
                value = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(valueIn);
                OdStreamBufPtrOut = global::QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(OdStreamBufPtrOut_state);
              }
          };
        }
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native settings block owned by this wrapper, so Dispose deletes it.
    /// </summary>
    public ImportProperties() : this(Nw2Visualize_GlobalsPINVOKE.new_OdNwGeometryImport_ImportProperties(), true) {
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Builds the native importer from the handles of the passed wrappers; a null importProps becomes
  /// a null pointer, nwModelUnits is passed as its int value, and the native constructor fills
  /// nTotalTvTime. The new object is owned and deleted on Dispose.
  /// </summary>
  public OdNwGeometryImport(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDatabaseId, QUALENIX.Kernel.TD_RootIntegrated.OdPerfTimerBase pTvTimer, out double nTotalTvTime, SWIGTYPE_p_ODCOLORREF pDefColor, QUALENIX.CommonApplications.Nw2Visualize.OdNwGeometryImport.ImportProperties importProps, string sReflEnv, mapNwObjId2TvIdsType mNwId2TvIds, QUALENIX.BimNv.TNW_Db.NwModelUnits_Enum nwModelUnits, QUALENIX.BimNv.TNW_Db.OdNwObjectId nwMatElId, SWIGTYPE_p_std__functionT_OdString_fOdString_const_R_OdString_const_RF_t getTempFilePath) : this(Nw2Visualize_GlobalsPINVOKE.new_OdNwGeometryImport(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDatabaseId), QUALENIX.Kernel.TD_RootIntegrated.OdPerfTimerBase.getCPtr(pTvTimer), out nTotalTvTime, SWIGTYPE_p_ODCOLORREF.getCPtr(pDefColor), QUALENIX.CommonApplications.Nw2Visualize.OdNwGeometryImport.ImportProperties.getCPtr(importProps), sReflEnv, mapNwObjId2TvIdsType.getCPtr(mNwId2TvIds), (int)nwModelUnits, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwMatElId), SWIGTYPE_p_std__functionT_OdString_fOdString_const_R_OdString_const_RF_t.getCPtr(getTempFilePath)), true) {
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native importLH on this importer with the root object id and the target model id; a
  /// native error is rethrown here.
  /// </summary>
  public void importLH(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwModelItemRootId, QUALENIX.Visualize.TV_Visualize.OdTvModelId tvModelId) {
    Nw2Visualize_GlobalsPINVOKE.OdNwGeometryImport_importLH(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwModelItemRootId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(tvModelId));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
