/*
 * Wraps one native class-instance object so managed code can use it. Each public method passes the
 * object's own native pointer to a TG_Db_GlobalsPINVOKE entry point, then rethrows any exception
 * the native side left in SWIGPendingException. Native objects that come back are wrapped through
 * Helpers.GetRXObject or a wrapper constructor. Calls can also run the other way:
 * SwigDirectorConnect gives native code one delegate for each overridable method that a managed
 * subclass redefines. Each SwigDirectorMethod callback turns the raw pointers it receives into
 * wrappers, calls the managed virtual method, and hands the result or any exception back as native
 * values.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Adds a property-name getter and setter to the inherited class-instance API. The rest is pointer
/// bookkeeping and callbacks shaped to match the base class's virtual methods.
/// </summary>
public class OdDgClassHasCurrentTimeStampPropertyClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this object at this class's own type, separate from the upcast pointer the
  /// base keeps. As a HandleRef it keeps this wrapper reachable until each P/Invoke call that
  /// receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgClassHasCurrentTimeStampPropertyClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgClassHasCurrentTimeStampPropertyClassInstance obj) {
    // A null wrapper becomes a zero handle, so passing null to a native call sends a null pointer
    // instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two threads cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so the delete is skipped and the
      // pointer cannot be freed twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated or re-entrant Dispose sees false
          // and does not delete again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgClassHasCurrentTimeStampPropertyClassInstance(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so later calls on a
        // disposed wrapper pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is always told to dispose, even on a second call, so it can release the upcast
      // pointer it keeps.
      base.Dispose(disposing);
    }
  }

  public static OdDgClassHasCurrentTimeStampPropertyClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast works on the raw pointer of pObj. Its result is wrapped with both flags
    // true, whereas desc, isA and queryX pass false as the first flag.
    OdDgClassHasCurrentTimeStampPropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgClassHasCurrentTimeStampPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native failure during the call only records a pending exception, so it must be checked
    // right after the call. If it is not checked here, the error would go unreported or surface at
    // an unrelated later call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the class descriptor can be fetched without any instance or native pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the explicit native entry point is used. That entry runs this
    // class's native implementation directly instead of dispatching virtually. Dispatching
    // virtually would go back through the director callback into the managed override and repeat
    // without end.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_isASwigExplicitOdDgClassHasCurrentTimeStampPropertyClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA. The protocol class goes across as its raw pointer, and a
    // null protocolClass becomes a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_queryXSwigExplicitOdDgClassHasCurrentTimeStampPropertyClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgClassHasCurrentTimeStampPropertyClassInstance createObject() {
    // Wraps the object returned by the native factory with both flags true, the same flags cast
    // uses.
    OdDgClassHasCurrentTimeStampPropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgClassHasCurrentTimeStampPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPropertyName() {
    // The native side supplies the string and P/Invoke marshals it into a managed string. An empty
    // result is passed back unchanged.
    string ret = TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_getPropertyName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPropertyName(string strValue) {
    // Sends the string straight to the native setter, with no managed check for null or empty
    // values.
    TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_setPropertyName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The reference is constructed with ownership true, so disposing the returned wrapper frees
    // the native reference it holds.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so the class name can be read before any managed
  /// wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches the native signature of one callback slot. The index in its name is
  /// the same as the index of the swigDelegate field, the swigMethodTypes array and the position in
  /// the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_2();
  public delegate void SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results cross as wide, null-terminated UTF-16 strings, because of the LPWStr marshaling
  /// on the return value.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_6();
  public delegate int SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_7();
  public delegate void SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_10();
  public delegate ulong SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_11();
  public delegate uint SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_12();
  public delegate bool SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_14(uint uIndex);
  /// <summary>
  /// Parameters marked LPWStr arrive from native code as wide strings and are converted to managed
  /// strings before the callback runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_21();
  public delegate void SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// The delegates are kept in instance fields so the garbage collector keeps them alive while
  /// native code holds function pointers to them. A collected delegate would leave native code
  /// calling freed memory.
  /// </summary>
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_22 swigDelegate22;

  /// <summary>
  /// Builds a delegate only for each method a subclass actually overrides, so virtual calls from
  /// native code reach the managed override only in those cases. Slots for methods that are not
  /// overridden are left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance is tested twice with different parameter arrays, 14 for an index and 15
    // for a name, so each overload gets its own slot. The same pairing applies to
    // setPropertyInstance (16, 17) and deletePropertyInstance (18, 19).
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPropertyName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_21(SwigDirectorMethodgetPropertyName);
    if (SwigDerivedClassHasMethod("setPropertyName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgClassHasCurrentTimeStampPropertyClassInstance_22(SwigDirectorMethodsetPropertyName);
    // All 23 delegates, indexes 0 to 22, are passed in slot order. Reordering the fields or the
    // arguments would connect a callback to the wrong native virtual.
    TG_Db_GlobalsPINVOKE.OdDgClassHasCurrentTimeStampPropertyClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Finds the most-derived method with exactly the given parameter types, public or not, on the
  /// runtime type. Then it asks whether that method's declaring type strictly derives from this
  /// class. For example, a subclass that overrides getPropertyName yields that subclass and true.
  /// Without an override the declaring type is this class or a base, and IsSubclassOf returns false
  /// because it excludes the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgClassHasCurrentTimeStampPropertyClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped with false as its second flag, the managed virtual runs, and
    // the raw handle of the result goes back. A null result returns a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Hands back the raw pointer of whatever class descriptor the managed override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Returns the raw pointer of the managed clone result, or zero if it is null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not unwind through the native frames that made this call. Each one is caught
    // and reported to the native side instead.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each string callback returns what the managed virtual returns, marshaled back as a wide
  /// string.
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

  private int SwigDirectorMethodgetLocalIndex() {
    // Callbacks for value types return the managed result directly, since ints, bools and integers
    // need no wrapping.
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Uses the same exception reporting as the copyFrom callback, so a failing managed setter is
    // reported on the native side.
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body is a lambda so the try block can return a value. Every catch must end by throwing,
    // because the Func has to return an IntPtr or throw on every path.
    return (new System.Func<IntPtr>(() => {
try {
  // The raw pointer of the returned reference is handed back, and the managed wrapper keeps its
  // own ownership setting.
  HandleRef result = OdDgECClassReference.getCPtr(getECClassReference());
  return result.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  // The error is reported to native code first, then rethrown so the lambda has no path that falls
  // through without a value.
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (System.Exception e) {
  TG_Db_Globals.throw_native_exception_string(e.ToString());
  throw e;
}
})()
);
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming attribute is wrapped with ownership false, so disposing that temporary wrapper
    // never deletes the native object the caller still holds.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index lookup. The managed override decides what an out-of-range index does, and any exception
  /// it throws is reported to the native side.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new System.Func<IntPtr>(() => {
try {
  HandleRef result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
  return result.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (System.Exception e) {
  TG_Db_Globals.throw_native_exception_string(e.ToString());
  throw e;
}
})()
);
  }

  /// <summary>
  /// Name lookup with the same error handling as the index overload. The name arrives already
  /// converted from a wide string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new System.Func<IntPtr>(() => {
try {
  HandleRef result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
  return result.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TG_Db_Globals.throw_native_OdError(e);
  throw e;
} catch (System.Exception e) {
  TG_Db_Globals.throw_native_exception_string(e.ToString());
  throw e;
}
})()
);
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Non-owning wrapper, as in addPropertyInstance, so the native property instance stays under
    // the caller's control.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Index and instance are forwarded together. The wrapper does not own the native instance.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Name and index deletions each reach their own managed overload, picked by the parameter
    // type.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object is wrapped as OdDgECCustomClassInstance, the parameter type that
    // swigMethodTypes20 says the override must accept. Its flags are true then false, unlike the
    // other callbacks.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPropertyName() {
    return getPropertyName();
  }

  private void SwigDirectorMethodsetPropertyName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // A failing managed setPropertyName is reported to the native side in the same way as
    // setLocalIndex.
    try {
      setPropertyName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload by reflection.
  /// Empty arrays select the parameterless method. Array N belongs to delegate slot N, so entries
  /// must not be reordered or removed.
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
}

} // namespace QUALENIX.Dgn.TG_Db
