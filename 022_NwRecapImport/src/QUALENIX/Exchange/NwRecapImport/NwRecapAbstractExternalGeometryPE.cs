/*
 * Wraps a native point-cloud external-geometry protocol extension object in a managed class and
 * lets managed subclasses override its virtual methods. Most methods forward to a native entry
 * point in NwRecapImport_GlobalsPINVOKE, rethrow any exception the native side left pending, and
 * cast integer status codes to OdResult. The parameterless constructor connects a director: for
 * each overridable method that a subclass redefines, a delegate is handed to native code, so
 * native calls reach the managed override through the SwigDirectorMethod functions. The instance
 * keeps its own native handle in swigCPtr, and Dispose deletes the native object only when the
 * instance owns it.
 */
namespace QUALENIX.Exchange.NwRecapImport {
  using System;
  using System.Runtime.InteropServices;

  public class NwRecapAbstractExternalGeometryPE : QUALENIX.BimNv.TNW_Db.OdNwAbstractExternalGeometryPE {
    /// <summary>
    /// Wraps an existing native pointer. The base class gets the pointer after an upcast to its own
    /// type, while this class stores the raw pointer in swigCPtr. cMemoryOwn decides whether
    /// Dispose deletes the native object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public NwRecapAbstractExternalGeometryPE(IntPtr cPtr, bool cMemoryOwn) : base(QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native handle to pass to P/Invoke calls. A null wrapper yields a zero handle, so
    /// callers can pass null through to native code without a separate check.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(NwRecapAbstractExternalGeometryPE obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object under a lock on this instance. The ownership flag is cleared
    /// before the delete call, and the handle is then zeroed. A second Dispose therefore finds a
    /// zero handle, skips the delete and only reaches base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.delete_NwRecapAbstractExternalGeometryPE(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast any OdRxObject to this type and wraps the resulting pointer. The
    /// pending-exception check after the call turns a failure recorded on the native side into a
    /// managed throw.
    /// </summary>
    new public static NwRecapAbstractExternalGeometryPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      NwRecapAbstractExternalGeometryPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<NwRecapAbstractExternalGeometryPE>(QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class descriptor that the native code registered for this type; it does
    /// not depend on any instance.
    /// </summary>
    new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_desc(), false, true);
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a managed subclass overrides isA, the explicit native entry runs the native base
    /// implementation without virtual dispatch. That way a base.isA() call made from the override
    /// does not bounce back through the director into the override and recurse.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_isASwigExplicitNwRecapAbstractExternalGeometryPE(swigCPtr) : QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_isA(swigCPtr)), false, true);
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same explicit-or-virtual choice as isA. protocolClass is passed by its native
    /// handle, and a null argument becomes a zero handle through getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_queryXSwigExplicitNwRecapAbstractExternalGeometryPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper. The pending exception is checked before
    /// the director is connected, so a failed native construction throws before any delegate is
    /// handed to native code. After connecting, the instance is passed to DelegateHolder.
    /// </summary>
    public NwRecapAbstractExternalGeometryPE() : this(QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.new_NwRecapAbstractExternalGeometryPE(), true) {
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Passes the stream map by its raw handle. The returned int is the native status, cast
    /// directly to OdResult.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult setStreamMap(QUALENIX.BimNv.TNW_Db.StringToStreamType streamMap) {
      int ret = (SwigDerivedClassHasMethod("setStreamMap", swigMethodTypes3) ? QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_setStreamMapSwigExplicitNwRecapAbstractExternalGeometryPE(swigCPtr, QUALENIX.BimNv.TNW_Db.StringToStreamType.getCPtr(streamMap).Handle) : QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_setStreamMap(swigCPtr, QUALENIX.BimNv.TNW_Db.StringToStreamType.getCPtr(streamMap).Handle));
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// First of three getPointCloud overloads, each with its own native entry pair and its own
    /// parameter-type array (swigMethodTypes4, 5 and 6). The arrays let SwigDerivedClassHasMethod
    /// tell which overload a subclass overrides. Here coords and colors go across as raw array
    /// handles.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, ulong voxIdx, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray coords, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray colors) {
      int ret = (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes4) ? QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_0(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), voxIdx, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle) : QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_0(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), voxIdx, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle));
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Overload that takes the external geometry object itself instead of a reference name, scan
    /// GUID and index. It dispatches through swigMethodTypes5.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal pGeomExternal, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray coords, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray colors) {
      int ret = (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes5) ? QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_1(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal.getCPtr(pGeomExternal), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle) : QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_1(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal.getCPtr(pGeomExternal), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(coords).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray.getCPtr(colors).Handle));
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Overload that fills a single OdNwPointCloudData instead of separate point and color arrays.
    /// It dispatches through swigMethodTypes6.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getPointCloud(QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal pGeomExternal, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData pcData) {
      int ret = (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes6) ? QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_2(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal.getCPtr(pGeomExternal), QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(pcData)) : QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_2(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal.getCPtr(pGeomExternal), QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(pcData)));
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Calls the plain native entry with no explicit-call branch. Because no director delegate is
    /// connected for this method, native callers do not reach a managed override of it. The
    /// emptiness flag comes back through the out parameter, and the status comes back as the return
    /// value.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult isStreamMapEmpty(out bool result) {
      int ret = QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_isStreamMapEmpty(swigCPtr, out result);
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Adapts the managed callback to the native signature. The wrapper turns the native string
    /// pointer into a string and the stream pointer into an OdStreamBuf, then calls the managed
    /// callback. It writes a value back only if the callback changed it.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult setFindReferenceCallback(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback) {
      QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative findReferenceCallbackNative = null;
      // Example: if the callback changes the name from "a" to "b", the finally block writes "b"
      // into the native string. If the name is unchanged, the native string is left alone. The
      // stream pointer is replaced only when the callback's OdStreamBuf maps to a different native
      // pointer.
      if (findReferenceCallback != null) findReferenceCallbackNative = (IntPtr arg1, ref IntPtr arg2) => {
        string tmp1 = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(arg1);
        string tmpArg1 = tmp1;
        QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf tmp2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
        QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf tmpArg2 = tmp2;
        try {
            return findReferenceCallback(ref tmp1, ref tmp2);
        } finally {
            if (tmpArg1 != tmp1) QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(arg1, tmp1);
            if (QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(tmpArg2) != QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(tmp2)) arg2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(tmp2);
        }
      };
      // A null managed callback is sent as a zero function pointer, so the native side receives no
      // callback.
      IntPtr findReferenceCallbackPtr = (findReferenceCallback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(findReferenceCallbackNative));
      // A function pointer obtained from a delegate does not keep that delegate alive. The wrapper
      // is therefore handed to DelegateHolder before native code gets the pointer, so garbage
      // collection cannot reclaim it while native code may still call it.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(findReferenceCallbackNative);
      int ret = (SwigDerivedClassHasMethod("setFindReferenceCallback", swigMethodTypes7) ? QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_setFindReferenceCallbackSwigExplicitNwRecapAbstractExternalGeometryPE(swigCPtr, findReferenceCallbackPtr) : QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_setFindReferenceCallback(swigCPtr, findReferenceCallbackPtr));
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Looks up the name of the native object's actual class from a raw pointer, without needing a
    /// managed wrapper.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_getRealClassName(ptr);
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory: native code creates the object and the result is wrapped. Like cast, it
    /// passes true, true to GetRXObject, whereas desc and isA pass false, true.
    /// </summary>
    public static NwRecapAbstractExternalGeometryPE createObject() {
      NwRecapAbstractExternalGeometryPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<NwRecapAbstractExternalGeometryPE>(QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_createObject(), true, true);
      if (QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Exchange.NwRecapImport.NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Connects the director for the eight overridable methods. A delegate is created only for
    /// methods the runtime type redefines; the others stay null. All eight slots are still passed
    /// to director_connect in a fixed order that matches the delegate types. Storing the delegates
    /// in fields keeps them reachable for as long as this instance is.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateNwRecapAbstractExternalGeometryPE_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateNwRecapAbstractExternalGeometryPE_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateNwRecapAbstractExternalGeometryPE_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("setStreamMap", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateNwRecapAbstractExternalGeometryPE_3(SwigDirectorMethodsetStreamMap);
      if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateNwRecapAbstractExternalGeometryPE_4(SwigDirectorMethodgetPointCloud__SWIG_0);
      if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateNwRecapAbstractExternalGeometryPE_5(SwigDirectorMethodgetPointCloud__SWIG_1);
      if (SwigDerivedClassHasMethod("getPointCloud", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateNwRecapAbstractExternalGeometryPE_6(SwigDirectorMethodgetPointCloud__SWIG_2);
      if (SwigDerivedClassHasMethod("setFindReferenceCallback", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateNwRecapAbstractExternalGeometryPE_7(SwigDirectorMethodsetFindReferenceCallback);
      NwRecapImport_GlobalsPINVOKE.NwRecapAbstractExternalGeometryPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
    }

    /// <summary>
    /// Finds the method on the runtime type by name and exact parameter types, public or not.
    /// Example: a subclass that overrides isA() has the subclass as the declaring type, so the
    /// result is true. A plain instance declares isA in this class, and IsSubclassOf returns false
    /// for the same type.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(NwRecapAbstractExternalGeometryPE));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Director entry for native queryX calls. It wraps the incoming class pointer without taking
    /// ownership and calls the virtual queryX, which reaches the override. It then returns the
    /// native handle of the result, which is zero if the result is null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Director entry for isA. It hands back the native handle of whatever descriptor the override
    /// returns.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Director entry for copyFrom. The source is wrapped without ownership. Exceptions must not
    /// cross into native code as managed exceptions, so OdError-family exceptions are rethrown as
    /// native errors. Any other exception is reported by its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc1) {
        NwRecapImport_Globals.throw_native_OdError(odExc1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc1) {
        NwRecapImport_Globals.throw_native_OdError(odExc1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc1) {
        NwRecapImport_Globals.throw_native_OdError(odExc1);
      } catch (Exception ex) {
        NwRecapImport_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The stream map wrapper is built with ownership false, so the native caller keeps the map.
    /// The OdResult is returned to native code as an int.
    /// </summary>
    private int SwigDirectorMethodsetStreamMap(IntPtr streamMap) {
      return (int)setStreamMap(new QUALENIX.BimNv.TNW_Db.StringToStreamType(streamMap, false));
    }

    /// <summary>
    /// refName arrives as a UTF-16 string pointer. The GUID and both arrays are wrapped without
    /// ownership, so the override fills the caller's own native arrays.
    /// </summary>
    private int SwigDirectorMethodgetPointCloud__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string refName, IntPtr scanGuid, ulong voxIdx, IntPtr coords, IntPtr colors) {
      return (int)getPointCloud(refName, new QUALENIX.Kernel.TD_RootIntegrated.OdGUID(scanGuid, false), voxIdx, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(coords, false), new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray(colors, false));
    }

    /// <summary>
    /// Wraps the external geometry and both arrays without taking ownership, then calls the
    /// three-argument overload.
    /// </summary>
    private int SwigDirectorMethodgetPointCloud__SWIG_1(IntPtr pGeomExternal, IntPtr coords, IntPtr colors) {
      return (int)getPointCloud(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal>(pGeomExternal, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(coords, false), new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray(colors, false));
    }

    /// <summary>
    /// Wraps the geometry and the point-cloud data without ownership, then calls the two-argument
    /// overload.
    /// </summary>
    private int SwigDirectorMethodgetPointCloud__SWIG_2(IntPtr pGeomExternal, IntPtr pcData) {
      return (int)getPointCloud(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal>(pGeomExternal, false, false), new QUALENIX.BimNv.TNW_Db.OdNwPointCloudData(pcData, false));
    }

    /// <summary>
    /// Director entry for setFindReferenceCallback. It turns the native function pointer into a
    /// managed delegate, or null for a zero pointer, and passes it to the override. Each time the
    /// delegate runs, it converts the string to a native OdString and the stream to a pointer. It
    /// then calls the native function and converts both back in finally, updating the ref arguments
    /// only when they changed.
    /// </summary>
    private int SwigDirectorMethodsetFindReferenceCallback(IntPtr findReferenceCallback) {
      return (int)setFindReferenceCallback(new Func<QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate>(() => { QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate tmp5 = null; if (findReferenceCallback != IntPtr.Zero) tmp5 = (ref string arg1, ref QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf arg2) => {
        IntPtr tmp1 = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(arg1);
        string tmpArg1 = arg1;
        IntPtr tmp2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(arg2);
        IntPtr tmpArg2 = tmp2;
        try {
            return (Marshal.GetDelegateForFunctionPointer(findReferenceCallback, typeof(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)(tmp1, ref tmp2);
        } finally {
            string tmp11 = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(tmp1);
            if (tmpArg1 != tmp11) arg1 = tmp11;
            if (tmpArg2 != tmp2) arg2 = QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(tmp2);
        }
      };
return tmp5;
})());
    }

    /// <summary>
    /// Delegate types whose signatures match the native director callbacks, in the same order as
    /// the slots of director_connect.
    /// </summary>
    public delegate IntPtr SwigDelegateNwRecapAbstractExternalGeometryPE_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateNwRecapAbstractExternalGeometryPE_1();
    public delegate void SwigDelegateNwRecapAbstractExternalGeometryPE_2(IntPtr pSource);
    public delegate int SwigDelegateNwRecapAbstractExternalGeometryPE_3(IntPtr streamMap);
    /// <summary>
    /// The reference name is marshaled as a UTF-16 string pointer to match the native wide-string
    /// parameter.
    /// </summary>
    public delegate int SwigDelegateNwRecapAbstractExternalGeometryPE_4([MarshalAs(UnmanagedType.LPWStr)] string refName, IntPtr scanGuid, ulong voxIdx, IntPtr coords, IntPtr colors);
    public delegate int SwigDelegateNwRecapAbstractExternalGeometryPE_5(IntPtr pGeomExternal, IntPtr coords, IntPtr colors);
    public delegate int SwigDelegateNwRecapAbstractExternalGeometryPE_6(IntPtr pGeomExternal, IntPtr pcData);
    public delegate int SwigDelegateNwRecapAbstractExternalGeometryPE_7(IntPtr findReferenceCallback);

    /// <summary>
    /// Exact parameter lists used to find each overridable method by reflection. Index n matches
    /// delegate n, and arrays 4 to 6 tell the three getPointCloud overloads apart.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// isA takes no parameters, so an empty type list selects the parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[]{};
    private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.BimNv.TNW_Db.StringToStreamType)};
    private static Type[] swigMethodTypes4 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGUID), typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray)};
    private static Type[] swigMethodTypes5 = new Type[]{typeof(QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColorArray)};
    private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.BimNv.TNW_Db.OdNwGeometryExternal), typeof(QUALENIX.BimNv.TNW_Db.OdNwPointCloudData)};
    private static Type[] swigMethodTypes7 = new Type[]{typeof(QUALENIX.BimNv.TNW_Db.TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate)};
    /// <summary>
    /// This class's own native handle, kept apart from the upcast handle held by the base class.
    /// Dispose zeroes it after deletion.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Delegate fields stay null for any method the subclass does not override, matching the null
    /// slots passed in SwigDirectorConnect.
    /// </summary>
    private SwigDelegateNwRecapAbstractExternalGeometryPE_0 swigDelegate0;
    private SwigDelegateNwRecapAbstractExternalGeometryPE_1 swigDelegate1;
    private SwigDelegateNwRecapAbstractExternalGeometryPE_2 swigDelegate2;
    private SwigDelegateNwRecapAbstractExternalGeometryPE_3 swigDelegate3;
    private SwigDelegateNwRecapAbstractExternalGeometryPE_4 swigDelegate4;
    private SwigDelegateNwRecapAbstractExternalGeometryPE_5 swigDelegate5;
    private SwigDelegateNwRecapAbstractExternalGeometryPE_6 swigDelegate6;
    private SwigDelegateNwRecapAbstractExternalGeometryPE_7 swigDelegate7;
    private object locker = new object();
  }
}
