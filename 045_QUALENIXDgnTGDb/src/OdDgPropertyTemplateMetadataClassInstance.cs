/*
 * Wraps a native DGN class-instance object whose data type is held as a string, and lets native
 * code call back into managed overrides. Each instance keeps a handle to its native object. Every
 * call forwards through TG_Db_GlobalsPINVOKE and then rethrows any exception the native side left
 * pending. Static members (createObject, cast, desc, getDefaultClassReference) obtain native
 * pointers and wrap them. The private SwigDirector* methods, bound to delegates by
 * SwigDirectorConnect, let native callbacks reach methods that a managed subclass overrides,
 * turning raw pointers into wrappers and managed exceptions into native error calls.
 */
namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Managed proxy that adds the data-type accessors to OdDgECClassInstance and forwards every
  /// other member to the base wrapper or the native object.
  /// </summary>
  public class OdDgPropertyTemplateMetadataClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Native pointer as seen through this class; the base class keeps its own pointer, so both
    /// must be released in Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer converted by the upcast call, while this class stores
    /// cPtr unchanged. cMemoryOwn is passed only to the base, and Dispose reads it back through
    /// swigCMemOwn to decide whether the native object gets deleted.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgPropertyTemplateMetadataClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the length
      // of any native call that receives it.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the stored handle for marshaling; a null wrapper yields a zero handle, so native
    /// code receives a null pointer instead of a NullReferenceException being raised here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDgPropertyTemplateMetadataClassInstance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the wrapper so two threads cannot both pass the zero-handle check and
    /// delete the same native object twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // The native delete only happens if this wrapper owns the object; a wrapper built with
          // cMemoryOwn false only forgets its pointer.
          if(swigCMemOwn) {
            // Ownership is cleared before the delete call, so a second Dispose, or one re-entered
            // during the delete, finds nothing left to free.
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgPropertyTemplateMetadataClassInstance(swigCPtr);
          }
          // The handle is zeroed whether or not the object was owned, so any later call on this
          // wrapper passes a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base Dispose runs on every path, including when this handle was already zero, so the
        // base class always gets to release its own upcast pointer.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this class and wraps the returned pointer. The result
    /// of an unrelated object depends on the native cast and GetRXObject, which this method does
    /// not check.
    /// </summary>
    public static OdDgPropertyTemplateMetadataClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgPropertyTemplateMetadataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyTemplateMetadataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
     // Native exceptions cannot cross the P/Invoke boundary, so the native wrapper records them;
     // this check rethrows the recorded exception as a managed one before ret is returned.
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// Hides the base desc so that callers of this type get the class descriptor of this class
    /// rather than that of OdDgECClassInstance.
    /// </summary>
    public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_desc(), false, true);
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// If a managed subclass overrides isA, the explicitly qualified native entry point is called
    /// instead of the virtual one, so the native call uses this class's own implementation rather
    /// than dispatching back into the managed override.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_isASwigExplicitOdDgPropertyTemplateMetadataClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_isA(swigCPtr), false, true);
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// Same dispatch choice as isA: SwigDerivedClassHasMethod picks the explicit native entry point
    /// when a subclass overrides queryX, otherwise the virtual one. protocolClass is passed as its
    /// native handle, and a null one becomes a zero handle through getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_queryXSwigExplicitOdDgPropertyTemplateMetadataClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// Creates a new native instance and wraps it; passing true as the second argument matches cast
    /// and differs from desc and isA, which pass false.
    /// </summary>
    public static OdDgPropertyTemplateMetadataClassInstance createObject() {
      OdDgPropertyTemplateMetadataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyTemplateMetadataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_createObject(), true, true);
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// The string is produced and marshaled by the native call; a subclass may override this, and
    /// the director for getDataType then routes native callers to that override.
    /// </summary>
    public virtual string getDataType() {
      string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_getDataType(swigCPtr);
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// strValue is marshaled to the native setter as is; any native failure surfaces through the
    /// pending-exception check below, not through a return value.
    /// </summary>
    public virtual void setDataType(string strValue) {
      TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_setDataType(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the wrapper with the ownership flag set to true, so disposing the returned
    /// OdDgECClassReference is expected to delete its native object.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
      OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_getDefaultClassReference(), true);
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// Works on a raw pointer rather than on swigCPtr, so it can name the class of a native object
    /// before any wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_getRealClassName(ptr);
     if(TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }

    /// <summary>
    /// For each virtual method, binds a delegate only when the runtime type overrides that method;
    /// fields for methods not overridden stay null. Index n of the delegates matches
    /// swigMethodTypesn, so adding an overridable method means adding a delegate type, a field, a
    /// types array and a branch here, all with the same index.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      // The two getPropertyInstance overloads share a name and are told apart only by their
      // parameter arrays, {uint} in swigMethodTypes14 and {string} in swigMethodTypes15.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_20(SwigDirectorMethodisEqualTo);
      if (SwigDerivedClassHasMethod("getDataType", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_21(SwigDirectorMethodgetDataType);
      if (SwigDerivedClassHasMethod("setDataType", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgPropertyTemplateMetadataClassInstance_22(SwigDirectorMethodsetDataType);
      // Hands all 23 delegates (indices 0 through 22) to the native side in index order, null ones
      // included; the argument order must match the native function's parameter order.
      TG_Db_GlobalsPINVOKE.OdDgPropertyTemplateMetadataClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
    }

    /// <summary>
    /// Looks up the method on the runtime type with the exact parameter types, public or not. The
    /// result is true only when the found method is declared in a strict subclass. Example: on a
    /// plain instance, isA is declared by this class itself, and IsSubclassOf is false for a type
    /// compared with itself, so the result is false; for a class Foo deriving from this one and
    /// overriding isA, DeclaringType is Foo and the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPropertyTemplateMetadataClassInstance));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code with a raw pointer; wraps it with false as the ownership argument,
    /// calls the virtual queryX so the subclass override runs, and returns the raw handle of its
    /// result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of whatever the override returns; the returned descriptor's lifetime
    /// is not managed here.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// clone is inherited, so this reaches the subclass's clone override and passes its result back
    /// as a raw pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }

    /// <summary>
    /// Wraps pSource without ownership and calls the override. Any exception is passed on through
    /// TG_Db_Globals instead of leaving the callback, since a managed exception must not unwind
    /// through native frames.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // Catch clauses are tried in order, so the two input-error types are matched before
        // OdError, and anything else falls through to the Exception clause as text.
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        // Exceptions that are not OdError reach native code only as the string from ToString, so
        // their type is not carried across.
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The string is returned to native code as a null-terminated UTF-16 string, as the LPWStr
    /// attribute requires; the same holds for getClassName, getSchemaName and getDataType below.
    /// </summary>
    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    private string SwigDirectorMethodgetName() {
      return getName();
    }

    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    private string SwigDirectorMethodgetClassName() {
      return getClassName();
    }

    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    private string SwigDirectorMethodgetSchemaName() {
      return getSchemaName();
    }

    /// <summary>
    /// Plain int passthrough with no exception handling, unlike setLocalIndex below.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }

    /// <summary>
    /// Same exception conversion as SwigDirectorMethodcopyFrom, applied around the override of
    /// setLocalIndex.
    /// </summary>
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

    /// <summary>
    /// Returns the override's answer unchanged; no exception conversion is applied here.
    /// </summary>
    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    /// <summary>
    /// The body is a lambda because every path must return an IntPtr or throw. Each catch first
    /// passes the exception through TG_Db_Globals and then rethrows it, so the lambda still ends in
    /// a throw if that call returns.
    /// </summary>
    private IntPtr SwigDirectorMethodgetECClassReference() {
      Func<IntPtr> f = () => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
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
      };
      // Only a normal return from the lambda produces a value; the catch paths end in throw e.
      return f();
    }

    /// <summary>
    /// Schema id is a 64-bit unsigned value and is returned unchanged.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    /// <summary>
    /// Count is an unsigned 32-bit value; no range check is made here.
    /// </summary>
    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    /// <summary>
    /// The native attribute is wrapped with false as the ownership flag, so disposing this wrapper
    /// is not expected to delete the object native code passed in.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// Same pattern as SwigDirectorMethodgetECClassReference, using the index overload; the range
    /// of uIndex is up to the override to check.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      Func<IntPtr> f = () => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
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
      };
      return f();
    }

    /// <summary>
    /// Name-based overload; strPropertyName arrives as a UTF-16 string and is looked up by the
    /// override.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([
      MarshalAs(UnmanagedType.LPWStr)
    ] string strPropertyName) {
      Func<IntPtr> f = () => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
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
      };
      return f();
    }

    /// <summary>
    /// Wraps without ownership and returns the override's success flag to native code.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Index-based overload; both the index and the non-owning wrapper go to the override
    /// unchanged.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Name-based delete; the bool result is the override's answer as is.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([
      MarshalAs(UnmanagedType.LPWStr)
    ] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    /// <summary>
    /// Index-based delete overload, chosen by the {uint} parameter array in swigMethodTypes19.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// Wraps pObj as OdDgECCustomClassInstance with true as GetRXObject's second argument, unlike
    /// the other callbacks, which pass false.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
    }

    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    private string SwigDirectorMethodgetDataType() {
      return getDataType();
    }

    /// <summary>
    /// Same exception conversion as setLocalIndex; strValue arrives as a UTF-16 string.
    /// </summary>
    private void SwigDirectorMethodsetDataType([
      MarshalAs(UnmanagedType.LPWStr)
    ] string strValue) {
      try {
        setDataType(strValue);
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
    /// Delegate signatures mirror the native callback slots; index n here matches swigDelegaten,
    /// swigMethodTypesn and the nth argument of director_connect.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgPropertyTemplateMetadataClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgPropertyTemplateMetadataClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgPropertyTemplateMetadataClassInstance_2();
    public delegate void SwigDelegateOdDgPropertyTemplateMetadataClassInstance_3(IntPtr pSource);
    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    public delegate string SwigDelegateOdDgPropertyTemplateMetadataClassInstance_4();
    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    public delegate string SwigDelegateOdDgPropertyTemplateMetadataClassInstance_5();
    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    public delegate string SwigDelegateOdDgPropertyTemplateMetadataClassInstance_6();
    public delegate int SwigDelegateOdDgPropertyTemplateMetadataClassInstance_7();
    public delegate void SwigDelegateOdDgPropertyTemplateMetadataClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgPropertyTemplateMetadataClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgPropertyTemplateMetadataClassInstance_10();
    public delegate ulong SwigDelegateOdDgPropertyTemplateMetadataClassInstance_11();
    public delegate uint SwigDelegateOdDgPropertyTemplateMetadataClassInstance_12();
    public delegate bool SwigDelegateOdDgPropertyTemplateMetadataClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgPropertyTemplateMetadataClassInstance_14(uint uIndex);
    public delegate IntPtr SwigDelegateOdDgPropertyTemplateMetadataClassInstance_15([
      MarshalAs(UnmanagedType.LPWStr)
    ] string strPropertyName);
    public delegate bool SwigDelegateOdDgPropertyTemplateMetadataClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgPropertyTemplateMetadataClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgPropertyTemplateMetadataClassInstance_18([
      MarshalAs(UnmanagedType.LPWStr)
    ] string strPropertyName);
    public delegate bool SwigDelegateOdDgPropertyTemplateMetadataClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgPropertyTemplateMetadataClassInstance_20(IntPtr pObj);
    [
      return: MarshalAs(UnmanagedType.LPWStr)
    ]
    public delegate string SwigDelegateOdDgPropertyTemplateMetadataClassInstance_21();
    public delegate void SwigDelegateOdDgPropertyTemplateMetadataClassInstance_22([
      MarshalAs(UnmanagedType.LPWStr)
    ] string strValue);

    /// <summary>
    /// Delegates are kept in fields so that they stay reachable while native code may still call
    /// through them; a delegate that is collected would leave native code with an invalid function
    /// pointer.
    /// </summary>
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgPropertyTemplateMetadataClassInstance_22 swigDelegate22;

    /// <summary>
    /// Exact parameter lists given to GetMethod; they decide which overload is checked, so each
    /// must match the C# signature of the method it names.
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
    private object locker = new object();
  }

}
