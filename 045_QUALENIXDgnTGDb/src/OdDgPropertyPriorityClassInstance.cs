/*
 * Wraps a native priority class instance behind a managed class and lets managed subclasses
 * override its virtual methods. Each public method passes the stored native pointer to a
 * TG_Db_GlobalsPINVOKE entry point, then rethrows any exception the native side left pending. In
 * the other direction, SwigDirectorConnect uses reflection to find which virtual methods a
 * subclass overrides and hands native code a delegate for each one. The private SwigDirectorMethod
 * callbacks then turn native arguments into managed wrappers, call the override, and convert
 * results or exceptions back. Dispose releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class gets its own view of the same object through an upcast pointer. This class keeps
/// the underlying pointer separately in swigCPtr, so each level calls native code with the pointer
/// type it expects.
/// </summary>
public class OdDgPropertyPriorityClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this object's calls. It is reset to IntPtr.Zero by Dispose, after which
  /// native calls through this wrapper must not be made.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgPropertyPriorityClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this managed object, so the wrapper stays reachable for as
    // long as the handle is in use by a call. cMemoryOwn is handed to the base and later decides
    // whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgPropertyPriorityClassInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // functions without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on the same wrapper, so the native delete below
    // cannot run twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A repeated Dispose, or the base
          // class's own cleanup, therefore sees a non-owning wrapper and frees nothing a second
          // time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPropertyPriorityClassInstance(swigCPtr);
        }
        // The handle is cleared whether or not the memory was owned. A non-owning wrapper also
        // stops pointing at native memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup always runs, even when this level had no handle left to release.
      base.Dispose(disposing);
    }
  }

  public static OdDgPropertyPriorityClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast works on the incoming object's pointer; a null pObj is passed as a zero
    // handle. The result is wrapped with the same flag pair that createObject uses, unlike desc,
    // isA and queryX, which pass false for the first flag.
    OdDgPropertyPriorityClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyPriorityClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors do not cross the boundary as managed exceptions. They are stored as pending
    // and rethrown here, and the same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit variant is called instead of the virtual one. An
    // override that calls base.isA() then reaches the native implementation rather than being
    // routed back through the director into itself without end.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((  SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_isASwigExplicitOdDgPropertyPriorityClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA: if queryX is overridden in a subclass, the explicit native
    // entry point is used, so base.queryX from the override does not re-enter the override. The
    // protocol class goes through getCPtr, so null becomes a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((  SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_queryXSwigExplicitOdDgPropertyPriorityClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgPropertyPriorityClassInstance createObject() {
    // Creates a new native instance and wraps it with the same flag pair as cast.
    OdDgPropertyPriorityClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyPriorityClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the priority straight from the native object. A subclass may override it, and native
  /// callers then reach the override through SwigDirectorMethodgetPriority.
  /// </summary>
  public virtual int getPriority() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_getPriority(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPriority(int iValue) {
    // Any int is forwarded unchanged; range rules, if any, are enforced on the native side and
    // would surface as a pending exception.
    TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_setPriority(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The wrapper is built with ownership set to true, so disposing the returned reference frees
    // the native object it was created from.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can be called for a native object that has no managed
    // wrapper yet.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per overridable method, numbered in the same order as the swigMethodTypes
  /// arrays and the SwigDirectorMethod callbacks. String returns and parameters are marshalled as
  /// wide strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPropertyPriorityClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgPropertyPriorityClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgPropertyPriorityClassInstance_2();
  public delegate void SwigDelegateOdDgPropertyPriorityClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyPriorityClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyPriorityClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyPriorityClassInstance_6();
  public delegate int SwigDelegateOdDgPropertyPriorityClassInstance_7();
  public delegate void SwigDelegateOdDgPropertyPriorityClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgPropertyPriorityClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgPropertyPriorityClassInstance_10();
  public delegate ulong SwigDelegateOdDgPropertyPriorityClassInstance_11();
  public delegate uint SwigDelegateOdDgPropertyPriorityClassInstance_12();
  public delegate bool SwigDelegateOdDgPropertyPriorityClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgPropertyPriorityClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgPropertyPriorityClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyPriorityClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyPriorityClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyPriorityClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyPriorityClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgPropertyPriorityClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgPropertyPriorityClassInstance_21();
  public delegate void SwigDelegateOdDgPropertyPriorityClassInstance_22(int iValue);
  /// <summary>
  /// Delegates handed to native code are kept in fields so the garbage collector does not reclaim
  /// them while native code still holds their function pointers. A field stays null when the
  /// matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgPropertyPriorityClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgPropertyPriorityClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgPropertyPriorityClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgPropertyPriorityClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgPropertyPriorityClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgPropertyPriorityClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgPropertyPriorityClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgPropertyPriorityClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgPropertyPriorityClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgPropertyPriorityClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgPropertyPriorityClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgPropertyPriorityClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgPropertyPriorityClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgPropertyPriorityClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgPropertyPriorityClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgPropertyPriorityClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgPropertyPriorityClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgPropertyPriorityClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgPropertyPriorityClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgPropertyPriorityClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgPropertyPriorityClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgPropertyPriorityClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgPropertyPriorityClassInstance_22 swigDelegate22;

  /// <summary>
  /// Each check pairs a method name with its parameter-type array, so overloads such as the uint
  /// and string forms of getPropertyInstance are detected separately.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPropertyPriorityClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPropertyPriorityClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPropertyPriorityClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPropertyPriorityClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPropertyPriorityClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPropertyPriorityClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPropertyPriorityClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPropertyPriorityClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPropertyPriorityClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPropertyPriorityClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPropertyPriorityClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPropertyPriorityClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPropertyPriorityClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPropertyPriorityClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPropertyPriorityClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPropertyPriorityClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPropertyPriorityClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPropertyPriorityClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPropertyPriorityClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPropertyPriorityClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPropertyPriorityClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPriority", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgPropertyPriorityClassInstance_21(SwigDirectorMethodgetPriority);
    if (SwigDerivedClassHasMethod("setPriority", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgPropertyPriorityClassInstance_22(SwigDirectorMethodsetPriority);
    // All 23 delegates are passed in a fixed order, with null for every method the subclass leaves
    // alone. Native code uses the non-null ones as callbacks and keeps its own implementation for
    // the rest.
    TG_Db_GlobalsPINVOKE.OdDgPropertyPriorityClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup covers public and non-public instance methods and needs an exact parameter-type
    // match. It finds the most derived declaration visible from the runtime type of this object.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared in this class or in one of its bases counts as
    // not overridden. For example, on a plain OdDgPropertyPriorityClassInstance getPriority is
    // declared here and the result is false; on a subclass that overrides getPriority it is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPropertyPriorityClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native argument is wrapped with both flags false before the managed override is called.
    // The result is turned back into a raw handle, so a null result reaches native code as
    // IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Returns only the raw pointer of the cloned wrapper to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source object is wrapped with both flags false before copyFrom is called, so it is not
      // treated as owned by this call.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
} catch (Exception e) {
      // Exceptions that are not OdError types reach native code only as their ToString text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
} 
  }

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

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Same exception conversion as in copyFrom, because setLocalIndex may be overridden and can
    // throw from managed code.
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

  private IntPtr SwigDirectorMethodgetECClassReference()  {
    
try {
      // Converts the managed reference back to its raw pointer; a null reference becomes
      // IntPtr.Zero.
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // A method with a return value must either return or throw on every path. The exception is
      // rethrown after being reported, so no value is returned from a failed call.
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

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native attribute is wrapped without ownership, so disposing the temporary wrapper leaves
    // the caller's object intact.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex)  {
    
try {
      // Index-based overload: the index is passed as given to the override, and any index checks
      // are left to it.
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
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName)  {
    
try {
      // Name-based overload: it has its own delegate and type array, so overriding only one of the
      // two getPropertyInstance forms connects only that form.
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
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Non-owning wrapper, as with addPropertyInstance, because native code keeps ownership of the
    // property instance it passes in.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index and the non-owning property wrapper go to the two-argument overload, which is
    // chosen through swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object is wrapped as OdDgECCustomClassInstance with flags true and false, matching
    // the parameter type that swigMethodTypes20 checks for.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private int SwigDirectorMethodgetPriority() {
    // Lets native code read a priority supplied by a managed override.
    return getPriority();
  }

  private void SwigDirectorMethodsetPriority(int iValue) {
    try {
      // A failing setPriority override is reported to native code instead of propagating as a
      // managed exception.
      setPriority(iValue);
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
  /// Parameter-type lists used to look up each overridable method by exact signature. Empty arrays
  /// select the parameterless overloads, and the index matches the delegate number.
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
  /// The uint and string arrays at 14 and 15, and again at 18 and 19, tell apart the two overloads
  /// that share the names getPropertyInstance and deletePropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(int) };

  private object locker = new object();
}

}
