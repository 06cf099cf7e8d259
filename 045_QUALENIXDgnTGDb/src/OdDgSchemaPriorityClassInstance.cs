/*
 * Wraps a native schema-priority class instance so managed code can create, cast, query and
 * dispose it and read or write its integer priority. Most members forward to TG_Db_GlobalsPINVOKE
 * and then rethrow any pending native exception. A wrapper holds a HandleRef to the native object
 * and deletes that object on Dispose only when it owns it. For subclasses, reflection on the
 * runtime type finds which virtual members are overridden, and SwigDirectorConnect hands the
 * native side one delegate per overridden member. Those delegates land in the private director
 * methods, which turn raw pointers into wrappers, call the virtual member, and turn managed
 * exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Members such as getName, clone and getPropertyInstance, which the director methods call
/// unqualified, are not declared here, so they resolve up the base chain from OdDgECClassInstance.
/// </summary>
public class OdDgSchemaPriorityClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the native pointer as given to the constructor, while the base class holds the upcast
  /// pointer. The HandleRef also keeps this wrapper reachable until each native call that receives
  /// it returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field keeps a callback that was handed to native code reachable from this
  /// wrapper. A delegate referenced only by native code could be garbage-collected and leave a
  /// dangling function pointer behind. A field stays null unless the matching method is overridden.
  /// </summary>
  private SwigDelegateOdDgSchemaPriorityClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSchemaPriorityClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSchemaPriorityClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSchemaPriorityClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSchemaPriorityClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSchemaPriorityClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSchemaPriorityClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSchemaPriorityClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSchemaPriorityClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSchemaPriorityClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSchemaPriorityClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSchemaPriorityClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSchemaPriorityClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSchemaPriorityClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSchemaPriorityClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSchemaPriorityClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSchemaPriorityClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSchemaPriorityClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSchemaPriorityClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSchemaPriorityClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSchemaPriorityClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgSchemaPriorityClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgSchemaPriorityClassInstance_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn goes to the base and decides whether Dispose
  /// deletes the native object. The base receives the pointer after the native upcast call, while
  /// swigCPtr keeps the pointer unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSchemaPriorityClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgSchemaPriorityClassInstance obj) {
    // A null wrapper yields a zero handle, so native functions receive a null pointer instead of
    // the managed side throwing a NullReferenceException.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side at most once per wrapper. After the first pass the handle is zero, so
  /// a repeated call skips straight to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later pass can delete the same
          // native object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSchemaPriorityClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls on it
        // pass a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs after this level has cleared its own pointer and inside the same
      // lock, so cleanup always runs derived first, then base.
      base.Dispose(disposing);
    }
  }

  public static OdDgSchemaPriorityClassInstance cast(OdRxObject pObj) {
    // Asks the native side to convert pObj to this type. A null pObj goes across as a zero handle.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_cast(OdRxObject.getCPtr(pObj));
    // The wrapper is built by Helpers.GetRXObject from whatever pointer the native cast returned.
    OdDgSchemaPriorityClassInstance ret = Helpers.GetRXObject<OdDgSchemaPriorityClassInstance>(cPtr, true, true);
    // Native errors raised during the call are recorded rather than thrown across the boundary.
    // This check rethrows them as managed exceptions before the result is returned. The same check
    // follows the other native calls in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_desc();
    // desc passes false as the second GetRXObject argument, while cast and createObject pass true.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry point is used. That way a base call
    // from the override reaches the native implementation instead of being routed back through the
    // director to the override. Without an override, the ordinary virtual entry point is called.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_isASwigExplicitOdDgSchemaPriorityClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_isA(swigCPtr);
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA. A null protocolClass is sent as a zero
    // handle.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_queryXSwigExplicitOdDgSchemaPriorityClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgSchemaPriorityClassInstance createObject() {
    // Creates a new native instance and wraps it with the same GetRXObject arguments that cast
    // uses.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_createObject();
    OdDgSchemaPriorityClassInstance ret = Helpers.GetRXObject<OdDgSchemaPriorityClassInstance>(cPtr, true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without an override, this reads the value from the native object. When SwigDirectorConnect
  /// runs, an override here causes delegate 21 to be registered, so native reads of the priority
  /// reach the override.
  /// </summary>
  public virtual int getPriority() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_getPriority(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed through unchanged; no range is checked on the managed side.
  /// </summary>
  public virtual void setPriority(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_setPriority(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The returned native pointer is wrapped with true as the ownership argument of the new
    // OdDgECClassReference.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and returns the string the native side gives for
    // it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 23 director-capable members, creates a delegate only if the runtime type
  /// overrides that member with the exact parameter types in the matching swigMethodTypes array.
  /// Non-overridden members leave their field null, and the null is still passed to the native
  /// side.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSchemaPriorityClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSchemaPriorityClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSchemaPriorityClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSchemaPriorityClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSchemaPriorityClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSchemaPriorityClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSchemaPriorityClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSchemaPriorityClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSchemaPriorityClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSchemaPriorityClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSchemaPriorityClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSchemaPriorityClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSchemaPriorityClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSchemaPriorityClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart only by swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string). The setPropertyInstance pair (16, 17) and the
    // deletePropertyInstance pair (18, 19) work the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSchemaPriorityClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSchemaPriorityClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSchemaPriorityClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSchemaPriorityClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSchemaPriorityClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSchemaPriorityClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSchemaPriorityClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPriority", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSchemaPriorityClassInstance_21(SwigDirectorMethodgetPriority);
    if (SwigDerivedClassHasMethod("setPriority", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSchemaPriorityClassInstance_22(SwigDirectorMethodsetPriority);
    // Argument order must follow the delegate indices 0 to 22. Each position is bound to one
    // native virtual member, so swapping two arguments would route calls to the wrong method.
    TG_Db_GlobalsPINVOKE.OdDgSchemaPriorityClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type for an exact
    // parameter-type match, so overloads with other signatures are not confused with the one asked
    // for.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Suppose subclass P overrides getPriority: DeclaringType is P, and
    // P.IsSubclassOf(OdDgSchemaPriorityClassInstance) is true. Without an override, DeclaringType
    // is this class or one of its bases. IsSubclassOf is false for the type itself, so the result
    // is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSchemaPriorityClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming raw pointer, calls the virtual queryX so the override runs, and returns the
  /// raw handle of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the OdRxClass the override gives back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The clone result is returned to native code as a raw handle taken through OdRxObject.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The void director methods catch every exception and report it through TG_Db_Globals, so no
  /// managed exception unwinds through native frames. Catch clauses are tried in order.
  /// OdError-type exceptions go to throw_native_OdError, and any other exception is passed on as
  /// its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 string.
  /// </summary>
  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Returns the int from getLocalIndex as is; exceptions are not caught here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Applies the same exception translation as the copyFrom director.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Translates exceptions like the void directors, but also has to return a pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    // The try sits inside a Func, and each catch rethrows after reporting the error. A lambda must
    // return or throw on every path to compile, and the rethrow satisfies that.
    return (new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef __result = OdDgECClassReference.getCPtr(getECClassReference()); return __result.Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw(e); } })).Invoke();
  }

  /// <summary>
  /// The 64-bit id crosses the boundary as a plain ulong.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with ownership false, so by the constructor rule above this
  /// wrapper never deletes the native attribute the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload: translates exceptions like getECClassReference and returns the raw handle of
  /// the property instance found.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef __result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return __result.Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw(e); } })).Invoke();
  }

  /// <summary>
  /// Name overload: the name arrives as a UTF-16 string, and the call is otherwise handled like the
  /// index overload.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return (new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef __result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return __result.Handle; } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw(e); } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw(e); } })).Invoke();
  }

  /// <summary>
  /// Wraps the native property instance without ownership, as in addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index is passed through unchanged, and the instance is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name; the bool result is returned without exception translation.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes by index; like the name overload, it adds no exception translation.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other director wrappers, this passes true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Lets native reads of the priority reach a managed override of getPriority.
  /// </summary>
  private int SwigDirectorMethodgetPriority() {
    return getPriority();
  }

  /// <summary>
  /// Native writes reach the managed override, and any exception it throws is translated like
  /// setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetPriority(int iValue) {
    try {
      setPriority(iValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each array lists the exact parameter types used to look up one member in
  /// SwigDerivedClassHasMethod. The array's number matches the delegate field with the same number.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdRxObject) };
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
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(int) };

  /// <summary>
  /// Delegate signatures must match the callback shapes the native side expects: objects travel as
  /// IntPtr, and strings are marshalled as LPWStr.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaPriorityClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaPriorityClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaPriorityClassInstance_2();
  public delegate void SwigDelegateOdDgSchemaPriorityClassInstance_3(global::System.IntPtr pSource);
  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaPriorityClassInstance_4();
  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaPriorityClassInstance_5();
  [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaPriorityClassInstance_6();
  public delegate int SwigDelegateOdDgSchemaPriorityClassInstance_7();
  public delegate void SwigDelegateOdDgSchemaPriorityClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSchemaPriorityClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaPriorityClassInstance_10();
  public delegate ulong SwigDelegateOdDgSchemaPriorityClassInstance_11();
  public delegate uint SwigDelegateOdDgSchemaPriorityClassInstance_12();
  public delegate bool SwigDelegateOdDgSchemaPriorityClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaPriorityClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaPriorityClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaPriorityClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaPriorityClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaPriorityClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaPriorityClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSchemaPriorityClassInstance_20(global::System.IntPtr pObj);
  public delegate int SwigDelegateOdDgSchemaPriorityClassInstance_21();
  public delegate void SwigDelegateOdDgSchemaPriorityClassInstance_22(int iValue);
}

}
