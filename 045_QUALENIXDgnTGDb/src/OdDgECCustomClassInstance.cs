/*
 * Wraps a native custom EC class instance object for .NET code and lets managed subclasses
 * override its virtual methods. Most public methods pass the object's raw pointer to a
 * TG_Db_GlobalsPINVOKE entry point, then rethrow any exception the native call left pending. Calls
 * in the other direction go through SwigDirectorConnect. It uses reflection to find which virtual
 * methods the runtime subclass overrides, binds a private SwigDirectorMethod callback to each one,
 * and hands all 24 delegate slots to the native object. Each callback turns raw pointers back into
 * managed wrappers, calls the virtual method and converts managed exceptions into native errors.
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
 public class OdDgECCustomClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw native pointer for this class's own view of the object. The base class is given the upcast
  /// pointer, which may differ, so each level keeps its own. It becomes IntPtr.Zero once Dispose
  /// has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Builds a wrapper around an existing native pointer. The pointer is first passed through the
  /// native upcast so the base wrapper holds the address it expects. cMemoryOwn goes to the base
  /// and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECCustomClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to pass to native calls. A null wrapper maps to a HandleRef holding
  /// IntPtr.Zero rather than throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgECCustomClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock on this wrapper, so two threads cannot both pass the
  /// ownership check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a later Dispose or finalizer run
        // cannot delete the same native object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECCustomClassInstance(swigCPtr);
        }
        // The handle is reset to zero even when the object was not owned. A second Dispose then
        // skips straight to base.Dispose, for example after an explicit Dispose followed by a
        // finalizer call.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs on every call, including when this level's handle was already zero, so
      // the base can release its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast any OdRxObject to this type and wraps the resulting pointer. A
  /// null pObj is sent as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgECCustomClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECCustomClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the interop boundary directly. They are stored as
    // pending, and this check raises them here once the call has returned, so ret is discarded
    // whenever the call failed.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this type from the native runtime class registry. It needs no
  /// instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the object.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime subclass declares its own isA, the SwigExplicit entry point is called instead
    // of the plain one. The plain native call would dispatch back through the isA callback into
    // the managed override and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_isASwigExplicitOdDgECCustomClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass, choosing the native entry point the same way
  /// as isA. A null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_queryXSwigExplicitOdDgECCustomClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. It passes true as the second GetRXObject flag, as
  /// cast does, while desc, isA and queryX pass false.
  /// </summary>
  public static OdDgECCustomClassInstance createObject() {
    OdDgECCustomClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills this instance with defaults taken from pClass and pDb. bSetAllProperties is forwarded
  /// unchanged to the native call.
  /// </summary>
  public virtual void setByDefault(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pClass, OdDgDatabase pDb, bool bSetAllProperties) {
    TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_setByDefault__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pClass), OdDgDatabase.getCPtr(pDb), bSetAllProperties);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument form. It calls a separate native entry point that receives no bSetAllProperties
  /// value at all.
  /// </summary>
  public virtual void setByDefault(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pClass, OdDgDatabase pDb) {
    TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_setByDefault__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pClass), OdDgDatabase.getCPtr(pDb));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the element that owns this instance, wrapped as OdDgElement.
  /// </summary>
  public virtual OdDgElement getOwner() {
    OdDgElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_getOwner(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native class name straight from a raw pointer, without a wrapper object. Because it
  /// is static, derived wrappers can call it before they have an instance.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Binds callbacks for the virtual methods that the runtime subclass overrides. Slots for methods
  /// that are not overridden keep a null delegate. The delegates are stored in fields because
  /// native code holds only function pointers, and an unreferenced delegate could be
  /// garbage-collected while native code still calls it.
  /// </summary>
  private void
SwigDirectorConnect() {
    // Each check pairs a method name with its swigMethodTypes array. The array is what separates
    // overloads: for example getPropertyInstance(uint) is looked up with swigMethodTypes14 and
    // getPropertyInstance(string) with swigMethodTypes15.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECCustomClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECCustomClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECCustomClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECCustomClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECCustomClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECCustomClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECCustomClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECCustomClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECCustomClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECCustomClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECCustomClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECCustomClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECCustomClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECCustomClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECCustomClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // Second overload of the same name, bound to slot 15. The slot number must match the
    // argument's position in the director_connect call below.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECCustomClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECCustomClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECCustomClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECCustomClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECCustomClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECCustomClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("setByDefault", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECCustomClassInstance_21(SwigDirectorMethodsetByDefault__SWIG_0);
    if (SwigDerivedClassHasMethod("setByDefault", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECCustomClassInstance_22(SwigDirectorMethodsetByDefault__SWIG_1);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECCustomClassInstance_23(SwigDirectorMethodgetOwner);
    // All 24 delegates are passed in slot order 0 to 23, whether or not they are null. Reordering
    // fields or arguments would bind a callback to the wrong native method.
    TG_Db_GlobalsPINVOKE.OdDgECCustomClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23);
  }

  /// <summary>
  /// Finds the method with the exact parameter types on the runtime type, searching public and
  /// non-public instance members. It returns true only when the declaring type is a strict subclass
  /// of this class. For example, a subclass Foo that overrides getName gives a declaring type of
  /// Foo, so the result is true. Without an override, the declaring type is this class or an
  /// ancestor, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    bool hasDerivedMethod = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDgECCustomClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback for queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX and returns the raw handle of the result.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for clone. It returns the raw handle of the object produced by the managed clone
  /// override.
  /// </summary>
  private System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. A managed exception must not unwind through the native caller's frame,
  /// so every exception is caught and handed to TG_Db_Globals to raise on the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The specific Od error types are caught before OdError, and System.Exception is caught
      // last, so each exception lands in the first matching handler.
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // An exception that is not an Od error reaches the native side only as its ToString text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callbacks for the name getters. The LPWStr marshalling returns each string to native code as a
  /// wide-character pointer.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Callback for setLocalIndex. It converts exceptions the same way as the copyFrom callback.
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
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Callback for getECClassReference. The body sits in a lambda that must return an IntPtr on
  /// every path.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetECClassReference() {
    System.Func<System.IntPtr> __lambdaExpression_from_csharpcode_pointers = () => {
      try {
          // The result's native handle is returned, not the managed wrapper.
          System.Runtime.InteropServices.HandleRef __cs_retVal = OdDgECClassReference.getCPtr(getECClassReference());
          return __cs_retVal.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // After the error is handed to the native side, e is thrown again. This means no catch
        // path falls out of the lambda without a value, which the compiler requires for a
        // value-returning lambda.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
;
    // The lambda is invoked immediately. Its result, or its rethrown exception, becomes this
    // callback's result.
    return __lambdaExpression_from_csharpcode_pointers();
  }

  /// <summary>
  /// Callbacks for the schema id and the property instance count. They pass the values straight
  /// through with no conversion, so they catch no exceptions.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer with the ownership flag false, the same flag this class's Dispose
  /// checks before deleting. The managed wrapper therefore does not free the attribute that native
  /// code passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Callback for index lookup of a property instance. It uses the same lambda-and-rethrow pattern
  /// as getECClassReference and returns the result's native handle.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    System.Func<System.IntPtr> __lambdaExpression_from_csharpcode_pointers = () => {
      try {
          System.Runtime.InteropServices.HandleRef __cs_retVal = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
          return __cs_retVal.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
;
    return __lambdaExpression_from_csharpcode_pointers();
  }

  /// <summary>
  /// Callback for name lookup of a property instance. The name arrives as a wide-character string
  /// and is passed on unchanged.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    System.Func<System.IntPtr> __lambdaExpression_from_csharpcode_pointers = () => {
      try {
          System.Runtime.InteropServices.HandleRef __cs_retVal = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
          return __cs_retVal.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
;
    return __lambdaExpression_from_csharpcode_pointers();
  }

  /// <summary>
  /// Callbacks for replacing a property instance, by the instance itself or by index. Both wrap the
  /// incoming pointer without ownership, as addPropertyInstance does.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Callbacks for deleting a property instance by name or by index. They return the managed
  /// override's result directly.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Callback for isEqualTo. The other object is wrapped through GetRXObject with flags true and
  /// false before the comparison.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Callback for the three-argument setByDefault. Both pointers are wrapped before the call, with
  /// different first flags for pClass and pDb. Exceptions are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetByDefault__SWIG_0(System.IntPtr pClass, System.IntPtr pDb, bool bSetAllProperties) {
    try {
      setByDefault(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pClass, true, false),QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false),bSetAllProperties);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the two-argument setByDefault. It is bound to a separate slot and wraps its
  /// arguments the same way as the three-argument form.
  /// </summary>
  private void SwigDirectorMethodsetByDefault__SWIG_1(System.IntPtr pClass, System.IntPtr pDb) {
    try {
      setByDefault(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pClass, true, false),QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for getOwner. It returns the raw handle of the element that the managed override
  /// returns.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  private object locker = new object();
  /// <summary>
  /// Delegate signatures the native side calls. Type N matches slot N in SwigDirectorConnect and
  /// director_connect, and its parameters use raw pointers and primitives so they can be
  /// marshalled.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDgECCustomClassInstance_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDgECCustomClassInstance_1();
  public delegate System.IntPtr SwigDelegateOdDgECCustomClassInstance_2();
  public delegate void SwigDelegateOdDgECCustomClassInstance_3(System.IntPtr pSource);
  /// <summary>
  /// The string-returning delegates carry the same LPWStr return marshalling as the callbacks they
  /// wrap, so both sides agree on the string format.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECCustomClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECCustomClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECCustomClassInstance_6();
  public delegate int SwigDelegateOdDgECCustomClassInstance_7();
  public delegate void SwigDelegateOdDgECCustomClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgECCustomClassInstance_9();
  public delegate System.IntPtr SwigDelegateOdDgECCustomClassInstance_10();
  public delegate ulong SwigDelegateOdDgECCustomClassInstance_11();
  public delegate uint SwigDelegateOdDgECCustomClassInstance_12();
  public delegate bool SwigDelegateOdDgECCustomClassInstance_13(System.IntPtr pAttribute);
  public delegate System.IntPtr SwigDelegateOdDgECCustomClassInstance_14(uint uIndex);
  public delegate System.IntPtr SwigDelegateOdDgECCustomClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECCustomClassInstance_16(System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECCustomClassInstance_17(uint uIndex, System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECCustomClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECCustomClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgECCustomClassInstance_20(System.IntPtr pObj);
  public delegate void SwigDelegateOdDgECCustomClassInstance_21(System.IntPtr pClass, System.IntPtr pDb, bool bSetAllProperties);
  public delegate void SwigDelegateOdDgECCustomClassInstance_22(System.IntPtr pClass, System.IntPtr pDb);
  public delegate System.IntPtr SwigDelegateOdDgECCustomClassInstance_23();

  /// <summary>
  /// Holds each bound callback for the life of the wrapper. A field stays null when the subclass
  /// does not override that method.
  /// </summary>
  private SwigDelegateOdDgECCustomClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgECCustomClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgECCustomClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgECCustomClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgECCustomClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgECCustomClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgECCustomClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgECCustomClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgECCustomClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgECCustomClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgECCustomClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgECCustomClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgECCustomClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgECCustomClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgECCustomClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgECCustomClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgECCustomClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgECCustomClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgECCustomClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgECCustomClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgECCustomClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgECCustomClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgECCustomClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgECCustomClassInstance_23 swigDelegate23;

  /// <summary>
  /// Exact parameter-type lists used by SwigDerivedClassHasMethod. Array N belongs to delegate slot
  /// N. Empty arrays select the parameterless overload, and arrays 14 and 15 differ only by uint
  /// versus string to pick the right getPropertyInstance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(OdDgDatabase), typeof(bool) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(OdDgDatabase) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
 }
}
