/*
 * Wraps a native protocol-extension object so that managed code can call it, and so that a managed
 * subclass can override its virtual methods and be called back from native code. Each overridable
 * wrapper first uses reflection to check whether the runtime type overrides the method. If it
 * does, the wrapper calls the native explicit entry, which runs the base implementation; otherwise
 * it calls the ordinary virtual entry. The default constructor creates the native object and
 * connects delegates for the overridden methods, so native calls reach the SwigDirectorMethod
 * handlers, which wrap raw pointers and invoke the override. Find-reference callbacks are
 * marshalled in both directions, and changed strings and stream buffers are copied back.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.BimNv.TNW_Db;

namespace QUALENIX . Exchange . NwRecapImport {

public class NwRecapAbstractDBExternalGeometryPE : OdNwAbstractDBExternalGeometryPE {
  /// <summary>
  /// Native pointer for this level of the hierarchy, zeroed on Dispose; HandleRef keeps this
  /// wrapper reachable for the duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate per overridable slot, numbered like swigMethodTypes. Each stays null unless the
  /// runtime type overrides that method, and the fields keep the delegates reachable while native
  /// code holds their function pointers.
  /// </summary>
  private SwigDelegateNwRecapAbstractDBExternalGeometryPE_0 swigDelegate0;
  private SwigDelegateNwRecapAbstractDBExternalGeometryPE_1 swigDelegate1;
  private SwigDelegateNwRecapAbstractDBExternalGeometryPE_2 swigDelegate2;
  private SwigDelegateNwRecapAbstractDBExternalGeometryPE_3 swigDelegate3;
  private SwigDelegateNwRecapAbstractDBExternalGeometryPE_4 swigDelegate4;
  private SwigDelegateNwRecapAbstractDBExternalGeometryPE_5 swigDelegate5;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public NwRecapAbstractDBExternalGeometryPE(IntPtr cPtr, bool cMemoryOwn) : base(NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(NwRecapAbstractDBExternalGeometryPE obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it. The ownership flag is cleared before
  /// the delete, and the handle is zeroed afterwards, so a second Dispose does nothing at this
  /// level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NwRecapImport_GlobalsPINVOKE.delete_NwRecapAbstractDBExternalGeometryPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base part is released after this level and inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast the object's pointer to this class and wraps whatever pointer
  /// comes back.
  /// </summary>
  public static NwRecapAbstractDBExternalGeometryPE cast(OdRxObject pObj) {
    NwRecapAbstractDBExternalGeometryPE ret = Helpers.GetRXObject< NwRecapAbstractDBExternalGeometryPE >(NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_cast(OdRxObject.getCPtr(pObj)));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns the native class descriptor for this type.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject< OdRxClass >(NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_desc(), false);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this body is reached only through base.isA(). Calling the
  /// ordinary virtual entry in that case would dispatch through the connected delegate back into
  /// the override, so the explicit entry is used instead.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject< OdRxClass >(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_isASwigExplicitNwRecapAbstractDBExternalGeometryPE(swigCPtr) : NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_isA(swigCPtr), false);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, with the protocol class passed through as a native pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject< OdRxObject >(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_queryXSwigExplicitNwRecapAbstractDBExternalGeometryPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created and owned by this wrapper. A pending native exception is checked
  /// before any delegates are connected.
  /// </summary>
  public NwRecapAbstractDBExternalGeometryPE() : this(NwRecapImport_GlobalsPINVOKE.new_NwRecapAbstractDBExternalGeometryPE(), true) {
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();

      // keep delegates while the object is alive to be called from unmanaged code
      DelegateHolder.OnHoldSwigDirectorDelegates(this);

      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When the callback is not null, it is wrapped in a delegate with the native signature. That
  /// delegate converts the native string pointer to a string and the stream pointer to a wrapper,
  /// invokes the managed callback, and then writes back only the values that changed. For example,
  /// if the callback replaces "a" with "b", the native string is overwritten with "b". A null
  /// callback is passed as a zero pointer.
  /// </summary>
  public override OdResult setFindReferenceCallback(OdRxObject pThis, TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback) {
    TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative tmp_0 = null;
    if ( findReferenceCallback != null ) {
      tmp_0 = delegate( IntPtr arg1 , ref IntPtr arg2 ) { 
        String str_1 = OdString2StringConvHelper.OdStringToString(arg1);
        String str_2 = str_1;
        OdStreamBuf tmp_2 = OdMarshalHelper.PtrToObject<OdStreamBuf>(arg2);
        OdStreamBuf buf_2 = tmp_2;

        try {
          return findReferenceCallback( ref str_1 , ref tmp_2 ) ;
        } finally {
          if( str_2 != str_1 )
            OdString2StringConvHelper.AssignStringToOdString(arg1, str_1);
          // Compares native pointers rather than wrapper objects, so the buffer is written back
          // only when the callback substituted a different underlying stream.
          if( (IntPtr) OdMarshalHelper.ObjectToPtr<OdStreamBuf>(buf_2) != (IntPtr) OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmp_2) )
            arg2 = OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmp_2);
        }
      } ;
    }
    IntPtr tmp_3 = ( findReferenceCallback == null ) ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate< TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative >( tmp_0 );
    // Registered so the native-signature delegate is not collected while native code may still
    // call the function pointer derived from it.
    DelegateHolder.Add( tmp_0 );
    int ret = (int)(SwigDerivedClassHasMethod("setFindReferenceCallback", swigMethodTypes3) ? NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_setFindReferenceCallbackSwigExplicitNwRecapAbstractDBExternalGeometryPE(swigCPtr, OdRxObject.getCPtr(pThis), tmp_3) : NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_setFindReferenceCallback(swigCPtr, OdRxObject.getCPtr(pThis), tmp_3));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native integer result is cast straight to OdResult.
    return (OdResult)ret;
  }

  /// <summary>
  /// Marshals the callback exactly as setFindReferenceCallback does, then passes refName and the
  /// create flag to the chosen native entry and wraps the returned stream pointer.
  /// </summary>
  public override OdStreamBuf getEmbeddedStreamBuffer(OdRxObject pThis, string refName, TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback, bool create) {
    TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative tmp_0 = null;
    if ( findReferenceCallback != null ) {
      tmp_0 = delegate( IntPtr arg1 , ref IntPtr arg2 ) { 
        String str_1 = OdString2StringConvHelper.OdStringToString(arg1);
        String str_2 = str_1;
        OdStreamBuf tmp_2 = OdMarshalHelper.PtrToObject<OdStreamBuf>(arg2);
        OdStreamBuf buf_2 = tmp_2;

        try {
          return findReferenceCallback( ref str_1 , ref tmp_2 ) ;
        } finally {
          if( str_2 != str_1 )
            OdString2StringConvHelper.AssignStringToOdString(arg1, str_1);
          if( (IntPtr) OdMarshalHelper.ObjectToPtr<OdStreamBuf>(buf_2) != (IntPtr) OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmp_2) )
            arg2 = OdMarshalHelper.ObjectToPtr<OdStreamBuf>(tmp_2);
        }
      } ;
    }
    IntPtr tmp_3 = ( findReferenceCallback == null ) ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate< TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative >( tmp_0 );
    DelegateHolder.Add( tmp_0 );
    OdStreamBuf ret = Helpers.GetRXObject< OdStreamBuf >(SwigDerivedClassHasMethod("getEmbeddedStreamBuffer", swigMethodTypes4) ? NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_getEmbeddedStreamBufferSwigExplicitNwRecapAbstractDBExternalGeometryPE(swigCPtr, OdRxObject.getCPtr(pThis), refName, tmp_3, create) : NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_getEmbeddedStreamBuffer(swigCPtr, OdRxObject.getCPtr(pThis), refName, tmp_3, create));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the explicit or virtual entry by the same override check, and has no result.
  /// </summary>
  public override void resetCache(OdRxObject pThis) {
    if (SwigDerivedClassHasMethod("resetCache", swigMethodTypes5)) NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_resetCacheSwigExplicitNwRecapAbstractDBExternalGeometryPE(swigCPtr, OdRxObject.getCPtr(pThis)); else NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_resetCache(swigCPtr, OdRxObject.getCPtr(pThis));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_getRealClassName(ptr);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a new object created on the native side.
  /// </summary>
  public static NwRecapAbstractDBExternalGeometryPE createObject() {
    NwRecapAbstractDBExternalGeometryPE ret = Helpers.GetRXObject< NwRecapAbstractDBExternalGeometryPE >(NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_createObject());
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Each slot gets a delegate only when the runtime type overrides the matching method. The other
/// slots are passed as null, so native code keeps its own implementation for them. The copyFrom
/// slot looks for a method that this class does not declare itself.
/// </summary>
private void SwigDirectorConnect() {
  if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
    swigDelegate0 = new SwigDelegateNwRecapAbstractDBExternalGeometryPE_0(SwigDirectorMethodqueryX);
  if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
    swigDelegate1 = new SwigDelegateNwRecapAbstractDBExternalGeometryPE_1(SwigDirectorMethodisA);
  if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
    swigDelegate2 = new SwigDelegateNwRecapAbstractDBExternalGeometryPE_2(SwigDirectorMethodcopyFrom);
  if (SwigDerivedClassHasMethod("setFindReferenceCallback", swigMethodTypes3))
    swigDelegate3 = new SwigDelegateNwRecapAbstractDBExternalGeometryPE_3(SwigDirectorMethodsetFindReferenceCallback);
  if (SwigDerivedClassHasMethod("getEmbeddedStreamBuffer", swigMethodTypes4))
    swigDelegate4 = new SwigDelegateNwRecapAbstractDBExternalGeometryPE_4(SwigDirectorMethodgetEmbeddedStreamBuffer);
  if (SwigDerivedClassHasMethod("resetCache", swigMethodTypes5))
    swigDelegate5 = new SwigDelegateNwRecapAbstractDBExternalGeometryPE_5(SwigDirectorMethodresetCache);
  NwRecapImport_GlobalsPINVOKE.NwRecapAbstractDBExternalGeometryPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
}

/// <summary>
/// Looks up the exact overload by name and parameter types on the runtime type. It returns true
/// only when the declaring type is a strict subclass, because IsSubclassOf is false for the class
/// itself. For example, a subclass that overrides isA yields true, while one without an override
/// resolves to this class and yields false.
/// </summary>
private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
  System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
  bool hasDerived = methodInfo.DeclaringType.IsSubclassOf(typeof(NwRecapAbstractDBExternalGeometryPE));
  return hasDerived;
}

/// <summary>
/// Entered from native code: wraps the incoming class pointer, calls the managed override, and
/// returns the raw handle of the result.
/// </summary>
private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
  OdRxClass tmpProtocolClass = Helpers.GetRXObject<OdRxClass>(protocolClass, false, false);
  return OdRxObject.getCPtr(this.queryX(tmpProtocolClass)).Handle;
}

/// <summary>
/// Returns the raw handle of the class descriptor chosen by the override.
/// </summary>
private IntPtr SwigDirectorMethodisA() {
  return OdRxClass.getCPtr(this.isA()).Handle;
}

/// <summary>
/// Managed exceptions must not cross back into native code, so each one is rethrown as a native
/// error. The specific OdError kinds are caught before OdError itself, and any other exception is
/// passed on as its text.
/// </summary>
private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    OdRxObject tmpPSource = Helpers.GetRXObject<OdRxObject>(pSource, false, false);
    this.copyFrom(tmpPSource);
  } catch (OdEdEmptyInput ex)
  { NwRecapImport_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex)
  { NwRecapImport_Globals.throw_native_OdError(ex); } catch (OdError ex)
  { NwRecapImport_Globals.throw_native_OdError(ex); } catch (Exception ex) { NwRecapImport_Globals.throw_native_exception_string(ex.ToString()); }
}

/// <summary>
/// Turns the native function pointer into a managed delegate, or into null for a zero pointer. When
/// the override calls that delegate, the string is converted to a native string and the stream to a
/// pointer, the native function runs, and each value is assigned back to the ref arguments only if
/// it changed.
/// </summary>
private int SwigDirectorMethodsetFindReferenceCallback(IntPtr pThis, IntPtr findReferenceCallback) {
  OdRxObject tmpPThis = Helpers.GetRXObject<OdRxObject>(pThis, false, false);
  TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate tmpFindReferenceCallback = (findReferenceCallback != System.IntPtr.Zero)? (new TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate( (ref String arg1, ref OdStreamBuf arg2 ) =>  { IntPtr pArg1 = OdString2StringConvHelper.StringToOdString(arg1);  String str_1 = arg1; IntPtr tmpArg2 =OdMarshalHelper.ObjectToPtr<OdStreamBuf> (arg2); IntPtr buf_2 = tmpArg2;  try { return (Marshal.GetDelegateForFunctionPointer( findReferenceCallback, typeof(TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)( pArg1 , ref tmpArg2 );  } finally { 
    String ret1 = OdString2StringConvHelper.OdStringToString(pArg1);
  
    if( str_1 != ret1 ) 
      arg1 = ret1;
  if( buf_2 != tmpArg2 ) 
    arg2 = OdMarshalHelper.PtrToObject< OdStreamBuf >(tmpArg2); }} )):null;
  // The managed OdResult is returned as an int to match the native delegate signature.
  return (int)this.setFindReferenceCallback(tmpPThis, tmpFindReferenceCallback);
}

/// <summary>
/// refName arrives as a wide-character string. The callback is bridged as in the
/// setFindReferenceCallback handler, and the raw handle of the returned stream goes back to native
/// code.
/// </summary>
private IntPtr SwigDirectorMethodgetEmbeddedStreamBuffer(IntPtr pThis, [MarshalAs(UnmanagedType.LPWStr)] string refName, IntPtr findReferenceCallback, bool create) {
  OdRxObject tmpPThis = Helpers.GetRXObject<OdRxObject>(pThis, false, false);
  TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate tmpFindReferenceCallback = (findReferenceCallback != System.IntPtr.Zero)? (new TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate( (ref String arg1, ref OdStreamBuf arg2 ) =>  { IntPtr pArg1 = OdString2StringConvHelper.StringToOdString(arg1);  String str_1 = arg1; IntPtr tmpArg2 =OdMarshalHelper.ObjectToPtr<OdStreamBuf> (arg2); IntPtr buf_2 = tmpArg2;  try { return (Marshal.GetDelegateForFunctionPointer( findReferenceCallback, typeof(TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)) as TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegateNative)( pArg1 , ref tmpArg2 );  } finally { 
    String ret1 = OdString2StringConvHelper.OdStringToString(pArg1);
  
    if( str_1 != ret1 ) 
      arg1 = ret1;
  if( buf_2 != tmpArg2 ) 
    arg2 = OdMarshalHelper.PtrToObject< OdStreamBuf >(tmpArg2); }} )):null;
  return OdStreamBuf.getCPtr(this.getEmbeddedStreamBuffer(tmpPThis, refName, tmpFindReferenceCallback, create)).Handle;
}

/// <summary>
/// Uses the same exception translation as the copyFrom handler, so errors thrown by an override of
/// resetCache reach native code as native errors.
/// </summary>
private void SwigDirectorMethodresetCache(IntPtr pThis) {
  try {
    OdRxObject tmpPThis = Helpers.GetRXObject<OdRxObject>(pThis, false, false);
    this.resetCache(tmpPThis);
  } catch (OdEdEmptyInput ex)
  { NwRecapImport_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex)
  { NwRecapImport_Globals.throw_native_OdError(ex); } catch (OdError ex)
  { NwRecapImport_Globals.throw_native_OdError(ex); } catch (Exception ex) { NwRecapImport_Globals.throw_native_exception_string(ex.ToString()); }
}

  /// <summary>
  /// Exact parameter-type lists that SwigDerivedClassHasMethod uses to select the overload. Each
  /// index matches the delegate and slot with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject), typeof(TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdRxObject), typeof(string), typeof(TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate), typeof(bool) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdRxObject) };

  /// <summary>
  /// Native-facing signatures, with pointers standing in for objects. Their order matches the
  /// argument order of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateNwRecapAbstractDBExternalGeometryPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateNwRecapAbstractDBExternalGeometryPE_1();
  public delegate void SwigDelegateNwRecapAbstractDBExternalGeometryPE_2(IntPtr pSource);
  public delegate int SwigDelegateNwRecapAbstractDBExternalGeometryPE_3(IntPtr pThis, IntPtr findReferenceCallback);
  public delegate IntPtr SwigDelegateNwRecapAbstractDBExternalGeometryPE_4(IntPtr pThis, [MarshalAs(UnmanagedType.LPWStr)] string refName, IntPtr findReferenceCallback, bool create);
  public delegate void SwigDelegateNwRecapAbstractDBExternalGeometryPE_5(IntPtr pThis);

}

}
