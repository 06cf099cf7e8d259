/*
 * Wraps a native presentation-filter metadata class instance for managed code, and lets managed
 * subclasses override its virtual methods so that native code calls back into them. Calls into
 * native code each pass the handle kept in swigCPtr to a TG_Db_GlobalsPINVOKE entry point, then
 * rethrow any exception the native side left pending. Callbacks run the other way.
 * SwigDirectorConnect uses reflection to find which of 23 virtual methods the runtime type
 * overrides, builds a delegate for each one found and hands all 23 slots to native code. Each
 * delegate target turns raw pointers into wrappers, calls the virtual method and turns the result
 * back into a raw handle or a native error.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgPresentationFilterMetadataClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to this class's native object, kept apart from the pointer the base class holds. It is
  /// reset to a zero handle by Dispose, so getCPtr on a disposed instance yields IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are stored in fields so the garbage collector cannot reclaim
  /// them while native code may still invoke them. A slot whose method is not overridden keeps its
  /// default null.
  /// </summary>
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgPresentationFilterMetadataClassInstance_22 swigDelegate22;

  /// <summary>
  /// The base constructor receives the pointer after the native upcast call, while swigCPtr keeps
  /// the pointer exactly as passed. Each level of the hierarchy therefore calls native code with
  /// the pointer of its own type. cMemoryOwn is forwarded to the base, which holds the swigCMemOwn
  /// flag read by Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgPresentationFilterMetadataClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgPresentationFilterMetadataClassInstance obj) {
    // A null wrapper maps to a zero handle, so passing null to any native call here sends a null
    // pointer instead of raising a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing a non-zero handle
    // and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. A second Dispose, or the base
          // Dispose that runs next, then finds nothing left to free.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPresentationFilterMetadataClassInstance(swigCPtr);
        }
        // The handle is cleared even when this wrapper never owned the object, so no later call
        // can reach native memory through a disposed wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed after this level has released its own pointer, and still inside
      // the same lock.
      base.Dispose(disposing);
    }
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static OdDgPresentationFilterMetadataClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to convert pObj to this type and wraps the returned pointer. Any error
    // recorded during the native call is rethrown here, before the result is returned.
    OdDgPresentationFilterMetadataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPresentationFilterMetadataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native runtime class descriptor for this type; no instance is needed.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_desc(), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Reflection decides the entry point on every call. When the runtime type declares its own isA
    // override, the separate explicit entry point is called; otherwise the ordinary one is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_isASwigExplicitOdDgPresentationFilterMetadataClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_isA(swigCPtr)), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override check as isA but with the one-parameter signature in
    // swigMethodTypes0, and converts protocolClass to its handle (zero when null) before the call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_queryXSwigExplicitOdDgPresentationFilterMetadataClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static OdDgPresentationFilterMetadataClassInstance createObject() {
    // Creates a new native object and wraps it through GetRXObject with the same flags that cast
    // uses.
    OdDgPresentationFilterMetadataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPresentationFilterMetadataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_createObject(), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual string getPropertyName() {
    // The method is virtual, so a subclass override is reached both from managed callers and,
    // through delegate slot 21, from native code.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_getPropertyName(swigCPtr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setPropertyName(string strValue) {
    // Passes the managed string straight to native code; nothing is checked here beyond the
    // pending-exception rethrow.
    TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_setPropertyName(swigCPtr, strValue);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static OdDgECClassReference getDefaultClassReference() {
    // The returned pointer is wrapped with the ownership flag set to true, unlike the director
    // callbacks, which wrap incoming pointers with false.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_getDefaultClassReference(), true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can be called before any managed object
    // exists for that pointer.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_getRealClassName(ptr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private object locker = new object();

  /// <summary>
  /// For each of the 23 virtual methods in turn, builds a delegate only when the runtime type
  /// declares an override with the matching parameter types. The result then goes to native code in
  /// one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance each have two overloads.
    // They are told apart only by the parameter-type arrays: 14 and 15, 16 and 17, 18 and 19.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPropertyName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_21(SwigDirectorMethodgetPropertyName);
    if (SwigDerivedClassHasMethod("setPropertyName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgPresentationFilterMetadataClassInstance_22(SwigDirectorMethodsetPropertyName);
    // The argument order must match the slot numbering 0 to 22, because native code receives the
    // delegates by position.
    TG_Db_GlobalsPINVOKE.OdDgPresentationFilterMetadataClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself and for its bases. For a subclass Foo that
    // overrides getPropertyName, DeclaringType is Foo, so this returns true. Without that
    // override, DeclaringType is this class and the result is false. For getName, which this class
    // does not redeclare, an unoverridden method is declared by a base class, so the result is
    // again false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPresentationFilterMetadataClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the virtual queryX, so an override runs, and returns
  /// the raw handle of the result. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Callbacks with no return value catch every exception and forward it to native code, since
  /// letting a managed exception cross back into the native caller is not handled here.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The LPWStr return attribute marshals the managed string to native code as a null-terminated
  /// UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Plain value results are returned as they are, with no exception handling around the call.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// A value-returning callback runs its body in a lambda, so each catch branch can forward the
  /// error and still end in a throw. C# requires every path of a lambda returning IntPtr to return
  /// or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // The rethrow only satisfies the lambda's return rule after the error has been forwarded
        // to native code.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// The schema id crosses as an unsigned 64-bit value, matching delegate 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with ownership false, so disposing this wrapper is not meant
  /// to free the attribute, which stays with the native caller.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based lookup from slot 14: the uint is passed unchanged to the managed overload, and a
  /// null result is returned as a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// Name-based lookup from slot 15: the name arrives as a UTF-16 string and follows the same error
  /// path as the index-based overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming instance without ownership before calling
  /// the matching managed overload.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name and index overloads of deletePropertyInstance forward their argument unchanged and
  /// return the override's result.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as OdDgECCustomClassInstance through GetRXObject, with flags that
  /// differ from the other callbacks.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPropertyName() {
    return getPropertyName();
  }

  /// <summary>
  /// Setter callback for slot 22: it catches and forwards exceptions the same way as copyFrom and
  /// setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetPropertyName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setPropertyName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup, indexed like the delegate slots. An empty
  /// array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// Slots 13 and 16 share one signature and differ only in method name.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };

  /// <summary>
  /// Callback signatures as native code sees them. Wrapper arguments become IntPtr, and strings use
  /// UTF-16 marshaling where an attribute is present.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPresentationFilterMetadataClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgPresentationFilterMetadataClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgPresentationFilterMetadataClassInstance_10();
  public delegate ulong SwigDelegateOdDgPresentationFilterMetadataClassInstance_11();
  public delegate uint SwigDelegateOdDgPresentationFilterMetadataClassInstance_12();
  public delegate bool SwigDelegateOdDgPresentationFilterMetadataClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgPresentationFilterMetadataClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgPresentationFilterMetadataClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPresentationFilterMetadataClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPresentationFilterMetadataClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPresentationFilterMetadataClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPresentationFilterMetadataClassInstance_19(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgPresentationFilterMetadataClassInstance_2();
  public delegate bool SwigDelegateOdDgPresentationFilterMetadataClassInstance_20(IntPtr pObj);
  /// <summary>
  /// Slots 4, 5, 6 and 21 return strings and carry the same UTF-16 return marshaling as their
  /// target methods.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPresentationFilterMetadataClassInstance_21();
  public delegate void SwigDelegateOdDgPresentationFilterMetadataClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgPresentationFilterMetadataClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPresentationFilterMetadataClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPresentationFilterMetadataClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPresentationFilterMetadataClassInstance_6();
  public delegate int SwigDelegateOdDgPresentationFilterMetadataClassInstance_7();
  public delegate void SwigDelegateOdDgPresentationFilterMetadataClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgPresentationFilterMetadataClassInstance_9();
}

}
