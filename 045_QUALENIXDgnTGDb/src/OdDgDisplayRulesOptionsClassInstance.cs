/*
 * Wraps a native display-rules options instance so that managed code can read and write its
 * suppress flag and its default minimum and maximum range values. It also lets a managed subclass
 * override the native virtual methods. Each forwarding call passes the stored native pointer
 * through TG_Db_GlobalsPINVOKE and then rethrows any exception the native side left pending. In
 * the other direction, SwigDirectorConnect uses reflection to find the virtual methods a subclass
 * overrides, builds one delegate per override and hands them all to native code. Native code then
 * calls back through the private SwigDirectorMethod adapters, which turn raw pointers into
 * wrappers, call the virtual member and convert the result or failure back.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

/// <summary>
/// Managed handle over one native object; the base class is given the upcast pointer, while this
/// class keeps its own pointer for the calls declared here.
/// </summary>
public class OdDgDisplayRulesOptionsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this exact type. It is reset to IntPtr.Zero on dispose, after which getCPtr
  /// hands out a zero handle for this object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

/// <summary>
/// Not meant for direct use: cPtr must point at a native object of this type, and cMemoryOwn
/// decides whether Dispose deletes it. The base receives the pointer converted by the native
/// upcast, so both levels refer to the same object through their own type.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDisplayRulesOptionsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the
    // garbage collector while a native call that uses the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Gives the native pointer of a wrapper for passing to native calls.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(OdDgDisplayRulesOptionsClassInstance obj) {
    // A null wrapper maps to a zero handle rather than throwing, so native calls receive a null
    // pointer for a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  /// <summary>
  /// Frees this level's native object at most once and then lets the base class release its own
  /// state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never had a pointer, so the native
      // delete is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose call cannot
          // delete the same native object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDisplayRulesOptionsClassInstance(swigCPtr);
        }
        // The pointer is cleared even when this wrapper did not own the object, so later calls see
        // a zero handle instead of a pointer that may have gone stale.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose runs on every path, inside the same lock, whether or not anything was
      // deleted at this level.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast a general object to this type and wraps the result.
  /// </summary>
  public static OdDgDisplayRulesOptionsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Every native call in this class is followed by this check, because a native failure is
    // recorded as pending and only surfaces here as a managed exception.
    OdDgDisplayRulesOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayRulesOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this type from the native side.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_desc(), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native variant is called so that a base call from
  /// the override runs the native implementation itself. Plain virtual dispatch would come back
  /// into the managed override and loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod uses reflection on each call, so choosing the native entry point
    // costs a method lookup every time.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_isASwigExplicitOdDgDisplayRulesOptionsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_isA(swigCPtr)), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as isA, keyed on the overload whose one parameter is an
  /// OdRxClass; the protocol class is passed on as a raw pointer, and a null one as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_queryXSwigExplicitOdDgDisplayRulesOptionsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes a new native instance and returns it wrapped; no constructor of this class is called
  /// directly.
  /// </summary>
  public static OdDgDisplayRulesOptionsClassInstance createObject() {
    OdDgDisplayRulesOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayRulesOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_createObject(), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the suppress flag straight from the native object; nothing is cached on the managed
  /// side.
  /// </summary>
  public virtual bool getSuppressGenerateByRangeFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_getSuppressGenerateByRangeFlag(swigCPtr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag on the native object; a native failure is raised only after the call returns,
  /// through the pending check.
  /// </summary>
  public virtual void setSuppressGenerateByRangeFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_setSuppressGenerateByRangeFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the stored default minimum of the range from the native object.
  /// </summary>
  public virtual double getGenerateByRangeDefaultMin() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_getGenerateByRangeDefaultMin(swigCPtr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value through unchanged; no check against the maximum is made here.
  /// </summary>
  public virtual void setGenerateByRangeDefaultMin(double dValue) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_setGenerateByRangeDefaultMin(swigCPtr, dValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the stored default maximum of the range from the native object.
  /// </summary>
  public virtual double getGenerateByRangeDefaultMax() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_getGenerateByRangeDefaultMax(swigCPtr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value through unchanged; no check against the minimum is made here.
  /// </summary>
  public virtual void setGenerateByRangeDefaultMax(double dValue) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_setGenerateByRangeDefaultMax(swigCPtr, dValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the class reference for this type, made without any instance.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    // The wrapper is built with ownership set to true, so disposing it deletes the native
    // reference object it received.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_getDefaultClassReference(), true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_getRealClassName(ptr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. Each delegate is created only when a
  /// subclass declares the matching method; the others stay null, and native code keeps its own
  /// behaviour for those.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the type array of the same index, so the lookup finds
    // one exact overload.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSuppressGenerateByRangeFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_21(SwigDirectorMethodgetSuppressGenerateByRangeFlag);
    if (SwigDerivedClassHasMethod("setSuppressGenerateByRangeFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_22(SwigDirectorMethodsetSuppressGenerateByRangeFlag);
    if (SwigDerivedClassHasMethod("getGenerateByRangeDefaultMin", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_23(SwigDirectorMethodgetGenerateByRangeDefaultMin);
    if (SwigDerivedClassHasMethod("setGenerateByRangeDefaultMin", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_24(SwigDirectorMethodsetGenerateByRangeDefaultMin);
    if (SwigDerivedClassHasMethod("getGenerateByRangeDefaultMax", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_25(SwigDirectorMethodgetGenerateByRangeDefaultMax);
    if (SwigDerivedClassHasMethod("setGenerateByRangeDefaultMax", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDisplayRulesOptionsClassInstance_26(SwigDirectorMethodsetGenerateByRangeDefaultMax);
    // All 27 delegate slots are passed in a fixed order that must match the native entry point.
    // Storing the delegates in fields keeps them reachable for as long as this wrapper is, while
    // native code holds function pointers to them.
    TG_Db_GlobalsPINVOKE.OdDgDisplayRulesOptionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Returns true only when the overload with exactly these parameter types is declared by a class
  /// below this one. For a plain instance the method is declared by this class or a base, and
  /// IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so an override counts whatever its
    // accessibility; the type array picks one overload among several with the same name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: in a subclass that overrides isA, DeclaringType is that subclass, which is a
    // subclass of this class, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDisplayRulesOptionsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this for queryX; the protocol class pointer is wrapped before the virtual
  /// call, and the result goes back as a raw handle, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; the managed override's class descriptor goes back as its native
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for clone; the returned wrapper is reduced to its native pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks convert every managed exception into a native error before returning. Library
  /// errors are passed on as errors, and any other exception is passed on as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Strings cross to native code as null-terminated UTF-16 text.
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
  /// Simple value callbacks have no try block, so a managed exception here is not translated before
  /// it reaches the native caller.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Native callback for setLocalIndex, with the same exception conversion as the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Callbacks that return a pointer run inside a lambda whose catch blocks forward the error to
  /// native code and then rethrow it. The rethrow is needed because every path of the lambda must
  /// either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
      // Inside the lambda, a successful call returns the handle of the wrapper it gets back.
      Func<IntPtr> func = () => {
      try {
          HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
          return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; };
    };
    // The lambda is run at once; the callback's result is just its return value.
    return func();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped without ownership, so the temporary wrapper never deletes the
  /// native argument the caller still holds.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based lookup; the index is passed through as given, and any out-of-range handling is
  /// left to the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      Func<IntPtr> func = () => {
      try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
          return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; };
    };
    return func();
  }

  /// <summary>
  /// Name-based lookup, kept apart from the index form by its string parameter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      Func<IntPtr> func = () => {
      try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
          return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; };
    };
    return func();
  }

  /// <summary>
  /// Like addPropertyInstance, the argument wrapper does not own the native object.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-and-instance overload; only the property instance is wrapped, again without ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delete by name, kept apart from delete by index by the type arrays at indexes 18 and 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Delete by index, with the result returned unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as a custom class instance before the comparison runs in managed
  /// code.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Callback for the flag getter; it reaches the managed override only when the flag delegate was
  /// registered.
  /// </summary>
  private bool SwigDirectorMethodgetSuppressGenerateByRangeFlag() {
    return getSuppressGenerateByRangeFlag();
  }

  /// <summary>
  /// Callback for the flag setter, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetSuppressGenerateByRangeFlag(bool bValue) {
    try {
      setSuppressGenerateByRangeFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Callback for the minimum getter, with no exception conversion.
  /// </summary>
  private double SwigDirectorMethodgetGenerateByRangeDefaultMin() {
    return getGenerateByRangeDefaultMin();
  }

  /// <summary>
  /// Callback for the minimum setter, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetGenerateByRangeDefaultMin(double dValue) {
    try {
      setGenerateByRangeDefaultMin(dValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Callback for the maximum getter, with no exception conversion.
  /// </summary>
  private double SwigDirectorMethodgetGenerateByRangeDefaultMax() {
    return getGenerateByRangeDefaultMax();
  }

  /// <summary>
  /// Callback for the maximum setter, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetGenerateByRangeDefaultMax(double dValue) {
    try {
      setGenerateByRangeDefaultMax(dValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Delegate signatures for the callbacks, numbered to match the swigDelegate fields and
  /// swigMethodTypes arrays with the same index. Pointers travel as IntPtr, and changing one
  /// signature requires the native side to change with it.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDisplayRulesOptionsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDisplayRulesOptionsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDisplayRulesOptionsClassInstance_2();
  public delegate void SwigDelegateOdDgDisplayRulesOptionsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The three string-returning callbacks marshal their result as UTF-16 text, matching the
  /// adapters.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayRulesOptionsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayRulesOptionsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayRulesOptionsClassInstance_6();
  public delegate int SwigDelegateOdDgDisplayRulesOptionsClassInstance_7();
  public delegate void SwigDelegateOdDgDisplayRulesOptionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDisplayRulesOptionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgDisplayRulesOptionsClassInstance_11();
  public delegate uint SwigDelegateOdDgDisplayRulesOptionsClassInstance_12();
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDisplayRulesOptionsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDisplayRulesOptionsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgDisplayRulesOptionsClassInstance_21();
  public delegate void SwigDelegateOdDgDisplayRulesOptionsClassInstance_22(bool bValue);
  public delegate double SwigDelegateOdDgDisplayRulesOptionsClassInstance_23();
  public delegate void SwigDelegateOdDgDisplayRulesOptionsClassInstance_24(double dValue);
  public delegate double SwigDelegateOdDgDisplayRulesOptionsClassInstance_25();
  public delegate void SwigDelegateOdDgDisplayRulesOptionsClassInstance_26(double dValue);
  
  /// <summary>
  /// One slot per callback. Null means the override was not found and native code runs its own
  /// implementation.
  /// </summary>
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgDisplayRulesOptionsClassInstance_26 swigDelegate26;
  
  /// <summary>
  /// Parameter types for the reflection lookup, with index N matching delegate N; an empty array
  /// matches only the overload with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) }; 
  private static Type[] swigMethodTypes1 = new Type[]{  }; 
  private static Type[] swigMethodTypes2 = new Type[]{  }; 
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) }; 
  private static Type[] swigMethodTypes4 = new Type[]{  }; 
  private static Type[] swigMethodTypes5 = new Type[]{  }; 
  private static Type[] swigMethodTypes6 = new Type[]{  }; 
  private static Type[] swigMethodTypes7 = new Type[]{  }; 
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) }; 
  private static Type[] swigMethodTypes9 = new Type[]{  }; 
  private static Type[] swigMethodTypes10 = new Type[]{  }; 
  private static Type[] swigMethodTypes11 = new Type[]{  }; 
  private static Type[] swigMethodTypes12 = new Type[]{  }; 
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) }; 
  /// <summary>
  /// The uint and string arrays at indexes 14 and 15 tell apart the two getPropertyInstance
  /// overloads, which share one name.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) }; 
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) }; 
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) }; 
  /// <summary>
  /// Order matters: the lookup matches parameters by position, so the index must come before the
  /// property instance.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) }; 
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) }; 
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) }; 
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) }; 
  private static Type[] swigMethodTypes21 = new Type[]{  }; 
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(bool) }; 
  private static Type[] swigMethodTypes23 = new Type[]{  }; 
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(double) }; 
  private static Type[] swigMethodTypes25 = new Type[]{  }; 
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(double) }; 
}
}
