/*
 * Wraps two native objects: a reader for point-cloud project and scan streams, and a module that
 * plugs into the native runtime. OdNwRcsIO holds a handle to its native object and forwards each
 * call to a P/Invoke entry point. After the call it rethrows any exception the native side left
 * pending. Its stream-lookup callbacks are marshalled both ways: managed delegates become
 * native-callable thunks that convert strings and stream pointers, and native function pointers
 * are wrapped back into managed delegates. OdNwRecapModule extends OdRxModule and connects
 * director delegates in its constructor, so native calls to its virtual methods reach overrides in
 * managed subclasses.
 */
namespace QUALENIX.Exchange.NwRecapImport {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Generic;
    using global::QUALENIX.Kernel.TD_RootIntegrated;
    using global::QUALENIX.BimNv.TNW_Db;
    using global::QUALENIX.PointCloud.RcsFileServices;
    
    /// <summary>
    /// Wraps one native instance through swigCPtr. swigCMemOwn decides whether disposing this
    /// wrapper deletes that instance or only drops the handle.
    /// </summary>
    public class OdNwRcsIO : global::System.IDisposable {
        /// <summary>
        /// The HandleRef keeps this wrapper reachable during each native call. It is reset to a
        /// zero handle on dispose, so later disposes find nothing to do.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdNwRcsIO(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdNwRcsIO obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, and frees the native object if this wrapper still
        /// owns it.
        /// </summary>
        ~OdNwRcsIO() {
          Dispose(false);
        }
        
        public void Dispose() {
          Dispose(true);
          // After an explicit release the finalizer is suppressed, so the native delete is not
          // attempted a second time from the finalizer thread.
          global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under a lock on the wrapper. swigCMemOwn is cleared before the delete, so repeated
        /// or concurrent calls delete the native object at most once. The handle is zeroed whether
        /// or not this wrapper owned the object.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                NwRecapImport_GlobalsPINVOKE.delete_OdNwRcsIO(swigCPtr);
              }
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
          }
        }

        /// <summary>
        /// Creates a new native instance owned by this wrapper. The pending-exception check
        /// surfaces any error the native constructor recorded.
        /// </summary>
        public OdNwRcsIO() : this(NwRecapImport_GlobalsPINVOKE.new_OdNwRcsIO(), true) {
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setStreamMap(StringToStreamType streamMap) {
          // A null map is passed as a zero handle through getCPtr.
          NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_setStreamMap(swigCPtr, StringToStreamType.getCPtr(streamMap).Handle);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the emptiness of the map held on the native side, which is the one set by
        /// setStreamMap if it was called.
        /// </summary>
        public bool isStreamMapEmpty() {
          bool ret = NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_isStreamMapEmpty(swigCPtr);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setRcsService(OdRxRcsFileServices pRcsSrv) {
          NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_setRcsService(swigCPtr, OdRxRcsFileServices.getCPtr(pRcsSrv));
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the native service pointer in a managed OdRxRcsFileServices object through
        /// Helpers.GetRXObject.
        /// </summary>
        public OdRxRcsFileServices getRcsService() {
          OdRxRcsFileServices ret = Helpers.GetRXObject<OdRxRcsFileServices>(NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_getRcsService(swigCPtr), true, true);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Builds a thunk with the native signature around the managed callback. On each native
        /// call the thunk converts the native string and stream pointer to managed values and calls
        /// findRefCb by reference. In finally it writes back only what the callback changed. For
        /// example, if the callback changes the name from "a" to "b" but leaves the stream alone,
        /// only AssignStringToOdString runs and arg2 is untouched.
        /// </summary>
        public void setFindReferenceCallback(TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findRefCb) {
          TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative native_findRefCb = null;
          if (findRefCb != null)
            native_findRefCb = (IntPtr arg1, ref IntPtr arg2) => { string tmpstring = OdString2StringConvHelper.OdStringToString(arg1); string tmpstring2 = tmpstring; OdStreamBuf tmpobj = OdMarshalHelper.PtrToObject<OdStreamBuf>(arg2); OdStreamBuf tmpobj2 = tmpobj; try { return findRefCb(ref tmpstring, ref tmpobj); } finally { if (tmpstring2 != tmpstring) OdString2StringConvHelper.AssignStringToOdString(arg1, tmpstring); if (OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmpobj2) != OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmpobj)) arg2 = OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmpobj); } };
          // A null callback is sent to the native side as a zero function pointer.
          IntPtr funcPtr = findRefCb == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(native_findRefCb);
          // The function pointer stays valid only while the delegate behind it is alive.
          // DelegateHolder keeps the thunk reachable so the garbage collector cannot collect it
          // while native code may still call it.
          DelegateHolder.Add(native_findRefCb);
          NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_setFindReferenceCallback(swigCPtr, funcPtr);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns null when no native callback is set. Otherwise it returns a managed delegate
        /// that, on each call, turns the function pointer into a native delegate, converts the
        /// string and stream to native values and invokes it. In finally it always copies both
        /// values back into the ref arguments, whether or not they changed.
        /// </summary>
        public TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate getFindReferenceCallback() {
          IntPtr native_ret = NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_getFindReferenceCallback(swigCPtr);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate ret = null;
          if (native_ret != IntPtr.Zero)
            ret = (ref string arg1, ref OdStreamBuf arg2) => { TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative nativecallback = Marshal.GetDelegateForFunctionPointer(native_ret, typeof(TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative; IntPtr tmpstring = OdString2StringConvHelper.StringToOdString(arg1); IntPtr tmpobj = OdMarshalHelper.ObjectToPtr<OdStreamBuf>(arg2); try { return nativecallback(tmpstring, ref tmpobj); } finally { arg1 = OdString2StringConvHelper.OdStringToString(tmpstring); arg2 = OdMarshalHelper.PtrToObject<OdStreamBuf>(tmpobj); } };
          return ret;
        }

        /// <summary>
        /// Reads a project database from the stream. The resulting wrapper is created through
        /// Helpers.odCreateObjectInternal from the returned native pointer. The pending-exception
        /// check runs after the wrapper is built.
        /// </summary>
        public OdPointCloudProjectDatabase readRcpFile(OdStreamBuf pStreamBuf) {
          global::System.IntPtr cPtr = NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_readRcpFile(swigCPtr, OdStreamBuf.getCPtr(pStreamBuf));
          OdPointCloudProjectDatabase ret = Helpers.odCreateObjectInternal<OdPointCloudProjectDatabase>(typeof(global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudProjectDatabase), cPtr, true);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads a scan database from the stream in the same way as readRcpFile.
        /// </summary>
        public OdPointCloudScanDatabase readRcsFile(OdStreamBuf pStreamBuf) {
          global::System.IntPtr cPtr = NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_readRcsFile(swigCPtr, OdStreamBuf.getCPtr(pStreamBuf));
          OdPointCloudScanDatabase ret = Helpers.odCreateObjectInternal<OdPointCloudScanDatabase>(typeof(global::QUALENIX.PointCloud.RcsFileServices.OdPointCloudScanDatabase), cPtr, true);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Takes both databases and passes a zero handle for either one that is null. Unlike the
        /// other getters it wraps the result with Helpers.GetObject.
        /// </summary>
        public OdRcsDataManager getRcsDataManager(OdPointCloudScanDatabase pScanDb, OdPointCloudProjectDatabase pPrjDb) {
          OdRcsDataManager ret = Helpers.GetObject<OdRcsDataManager>(NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_getRcsDataManager(swigCPtr, OdPointCloudScanDatabase.getCPtr(pScanDb), OdPointCloudProjectDatabase.getCPtr(pPrjDb)), true, false);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Looks up the embedded stream registered under refName without supplying a lookup
        /// callback for this call.
        /// </summary>
        public OdStreamBuf getEmbeddedStreamBuffer(string refName) {
          OdStreamBuf ret = Helpers.GetRXObject<OdStreamBuf>(NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_getEmbeddedStreamBuffer__SWIG_0(swigCPtr, refName), true, true);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same lookup, but with a callback supplied for this call alone. It is marshalled exactly
        /// as in setFindReferenceCallback and also kept alive through DelegateHolder.
        /// </summary>
        public OdStreamBuf getEmbeddedStreamBuffer(string refName, TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate m_findRefCb) {
          TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative native_m_findRefCb = null;
          if (m_findRefCb != null)
            native_m_findRefCb = (IntPtr arg1, ref IntPtr arg2) => { string tmpstring = OdString2StringConvHelper.OdStringToString(arg1); string tmpstring2 = tmpstring; OdStreamBuf tmpobj = OdMarshalHelper.PtrToObject<OdStreamBuf>(arg2); OdStreamBuf tmpobj2 = tmpobj; try { return m_findRefCb(ref tmpstring, ref tmpobj); } finally { if (tmpstring2 != tmpstring) OdString2StringConvHelper.AssignStringToOdString(arg1, tmpstring); if (OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmpobj2) != OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmpobj)) arg2 = OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmpobj); } };
          IntPtr m_findRefCbPS = m_findRefCb == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(native_m_findRefCb);
          DelegateHolder.Add(native_m_findRefCb);
          OdStreamBuf ret = Helpers.GetRXObject<OdStreamBuf>(NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_getEmbeddedStreamBuffer__SWIG_1(swigCPtr, refName, m_findRefCbPS), true, true);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Resets the native object's state through its clear entry point.
        /// </summary>
        public void clear() {
          NwRecapImport_GlobalsPINVOKE.OdNwRcsIO_clear(swigCPtr);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
    /// <summary>
    /// The base class receives the upcast native pointer, while this class keeps its own swigCPtr
    /// to the derived native object for its own entry points.
    /// </summary>
    public class OdNwRecapModule : OdRxModule {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// These nine fields hold the director delegates so they stay reachable for the wrapper's
        /// lifetime. Each is set only when a subclass overrides the matching method and stays null
        /// otherwise.
        /// </summary>
        private SwigDelegateOdNwRecapModule_0 swigDelegate0;
        private SwigDelegateOdNwRecapModule_1 swigDelegate1;
        private SwigDelegateOdNwRecapModule_2 swigDelegate2;
        private SwigDelegateOdNwRecapModule_3 swigDelegate3;
        private SwigDelegateOdNwRecapModule_4 swigDelegate4;
        private SwigDelegateOdNwRecapModule_5 swigDelegate5;
        private SwigDelegateOdNwRecapModule_6 swigDelegate6;
        private SwigDelegateOdNwRecapModule_7 swigDelegate7;
        private SwigDelegateOdNwRecapModule_8 swigDelegate8;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdNwRecapModule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NwRecapImport_GlobalsPINVOKE.OdNwRecapModule_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdNwRecapModule obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// swigCMemOwn, shared with the base class, is cleared before the derived delete entry
        /// point runs. The handle is then zeroed and base.Dispose runs, all under the same lock.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                NwRecapImport_GlobalsPINVOKE.delete_OdNwRecapModule(swigCPtr);
              }
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Virtual so a subclass can override it. Native calls reach such an override through the
        /// initApp director delegate.
        /// </summary>
        public virtual void initApp() {
          NwRecapImport_GlobalsPINVOKE.OdNwRecapModule_initApp(swigCPtr);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void uninitApp() {
          NwRecapImport_GlobalsPINVOKE.OdNwRecapModule_uninitApp(swigCPtr);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdNwPointCloud getNwPointCloud() {
          OdNwPointCloud ret = Helpers.GetRXObject<OdNwPointCloud>(NwRecapImport_GlobalsPINVOKE.OdNwRecapModule_getNwPointCloud(swigCPtr), true, true);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Asks the native side for the class name of the object behind ptr, without needing a
        /// wrapper for it.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
          string ret = NwRecapImport_GlobalsPINVOKE.OdNwRecapModule_getRealClassName(ptr);
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The order matters here. The native object is created, its constructor error is checked,
        /// then director delegates are connected so native calls can reach overrides, and only then
        /// are they handed to DelegateHolder.
        /// </summary>
        public OdNwRecapModule() : this(NwRecapImport_GlobalsPINVOKE.new_OdNwRecapModule(), true) {
          if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();
          DelegateHolder.OnHoldSwigDirectorDelegates(this);
                    MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Checks each of the nine virtual methods against the runtime type and creates a delegate
        /// only for those a subclass overrides. All nine, including the null ones, are then passed
        /// to the native director in one call.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdNwRecapModule_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdNwRecapModule_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdNwRecapModule_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdNwRecapModule_3(SwigDirectorMethodsysData);
          if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdNwRecapModule_4(SwigDirectorMethoddeleteModule);
          if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdNwRecapModule_5(SwigDirectorMethodinitApp);
          if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdNwRecapModule_6(SwigDirectorMethoduninitApp);
          if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdNwRecapModule_7(SwigDirectorMethodmoduleName);
          if (SwigDerivedClassHasMethod("getNwPointCloud", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdNwRecapModule_8(SwigDirectorMethodgetNwPointCloud);
          NwRecapImport_GlobalsPINVOKE.OdNwRecapModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
        }

        /// <summary>
        /// Finds an instance method, public or non-public, by name and exact parameter types, and
        /// reports whether it is declared in a subclass. For a subclass that overrides initApp(),
        /// the lookup returns the subclass method and the result is true. For a plain
        /// OdNwRecapModule the declaring type is the class itself, and IsSubclassOf returns false
        /// for a type compared with itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdNwRecapModule));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Wraps the incoming class pointer without taking ownership and calls the override. It
        /// returns the raw handle of the result, which is zero if the result is null.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
          return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        private global::System.IntPtr SwigDirectorMethodisA() {
          return OdRxClass.getCPtr(this.isA()).Handle;
        }

        /// <summary>
        /// Exceptions must not unwind through native frames, so every exception is caught here and
        /// re-raised natively. OdError types go through throw_native_OdError and any other
        /// exception becomes its string form. The narrower catches must stay ahead of the broader
        /// ones.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
        try {
            this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
          } catch (OdEdEmptyInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
        }

        private global::System.IntPtr SwigDirectorMethodsysData() {
          // The pointer from sysData is passed through unchanged.
          return sysData();
        }

        /// <summary>
        /// Uses the same exception translation as copyFrom, so a failing override is reported to
        /// native code instead of crashing the process.
        /// </summary>
        private void SwigDirectorMethoddeleteModule() {
        try {
            deleteModule();
          } catch (OdEdEmptyInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
        }

        /// <summary>
        /// Called by native code when the module initialises, with the same exception translation
        /// as copyFrom.
        /// </summary>
        private void SwigDirectorMethodinitApp() {
        try {
            initApp();
          } catch (OdEdEmptyInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
        }

        /// <summary>
        /// Called by native code when the module shuts down, with the same exception translation.
        /// </summary>
        private void SwigDirectorMethoduninitApp() {
        try {
            uninitApp();
          } catch (OdEdEmptyInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      NwRecapImport_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      NwRecapImport_Globals.throw_native_exception_string(e.ToString());
    }
        }

        /// <summary>
        /// The name is marshalled to native code as a null-terminated wide string.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        private string SwigDirectorMethodmoduleName() {
          return moduleName();
        }

        /// <summary>
        /// A null point cloud from the override is returned as a zero handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetNwPointCloud() {
          return OdNwPointCloud.getCPtr(getNwPointCloud()).Handle;
        }

        /// <summary>
        /// Each array holds the parameter types used to match an override by signature, and its
        /// index matches the delegate number. Only queryX and copyFrom take a parameter.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
        /// <summary>
        /// These delegate types define the signatures native code calls. Native objects cross the
        /// boundary as IntPtr and are wrapped or unwrapped by the director methods above.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdNwRecapModule_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateOdNwRecapModule_1();
        public delegate void SwigDelegateOdNwRecapModule_2(global::System.IntPtr pSource);
        public delegate global::System.IntPtr SwigDelegateOdNwRecapModule_3();
        public delegate void SwigDelegateOdNwRecapModule_4();
        public delegate void SwigDelegateOdNwRecapModule_5();
        public delegate void SwigDelegateOdNwRecapModule_6();
        /// <summary>
        /// The return attribute is needed here as well so the delegate's marshalled string matches
        /// the one SwigDirectorMethodmoduleName returns.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdNwRecapModule_7();
        public delegate global::System.IntPtr SwigDelegateOdNwRecapModule_8();
            private object locker = new object();
    }
    
}
