/*
 * Wraps a native object for managed code, with each public method forwarding the stored handle to
 * a TG_Db_GlobalsPINVOKE entry point and then rethrowing any exception the native side left
 * pending. Dispose frees the native object once, and only while this wrapper owns it. For
 * subclasses, SwigDirectorConnect uses reflection to find which virtual methods a derived type
 * overrides, builds a delegate for each, and hands them to the native object so native calls reach
 * the managed override. The private SwigDirectorMethod bridges turn raw pointers into wrappers and
 * back, and pass managed exceptions to the native side instead of letting them unwind into it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgItemDisplayAttributeClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle of the native object this wrapper stands for; it becomes IntPtr.Zero after Dispose,
  /// which is how Dispose detects that it already ran.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The pointer is first converted by the native upcast before it goes to the base class, so the
  /// base wrapper holds a pointer to its own part of the object while this class keeps the pointer
  /// as given for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgItemDisplayAttributeClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper becomes a zero handle
  /// rather than throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgItemDisplayAttributeClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once: a second call finds a zero handle, skips the native delete and
  /// only runs the base Dispose again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the native delete, so even a re-entrant call cannot delete
        // the same native object twice. A wrapper that does not own the object just forgets the
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgItemDisplayAttributeClassInstance(swigCPtr);
        }
        // Zeroing the handle happens whether or not the object was owned, so no method of this
        // wrapper reaches the native object after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert any OdRxObject to this class and wraps the result. The flags
  /// given to GetRXObject are true, true, the same as createObject and unlike desc, isA and queryX,
  /// which pass false, true.
  /// </summary>
  new public static OdDgItemDisplayAttributeClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgItemDisplayAttributeClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemDisplayAttributeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the call boundary, so it records the exception and the
    // wrapper rethrows it here. Every native call in this class is followed by this same check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type from the native side. It is static, so it needs no
  /// instance and no handle.
  /// </summary>
  static public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived type overrides isA, this base version calls the separate explicit entry point,
  /// which runs the native implementation directly. The plain entry point would dispatch back
  /// through the registered delegate into the override, so an override that calls base.isA would
  /// keep calling itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_isASwigExplicitOdDgItemDisplayAttributeClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between explicit and plain entry points as isA. The test uses
  /// swigMethodTypes0, the signature with one OdRxClass parameter, and a null protocolClass reaches
  /// native code as a zero handle through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_queryXSwigExplicitOdDgItemDisplayAttributeClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it, with the same GetRXObject flags as cast.
  /// </summary>
  static public OdDgItemDisplayAttributeClassInstance createObject() {
    OdDgItemDisplayAttributeClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemDisplayAttributeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag straight from the native object. It is virtual, so a subclass override is found
  /// by SwigDirectorConnect and reached from native code through swigDelegate21.
  /// </summary>
  public virtual bool getItemIsGraphicalFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_getItemIsGraphicalFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag on the native object. A pending native exception is rethrown after the call,
  /// so a failed set surfaces here.
  /// </summary>
  public virtual void setItemIsGraphicalFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_setItemIsGraphicalFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer with true as the second constructor argument, the slot this
  /// class's own constructor calls cMemoryOwn.
  /// </summary>
  static public OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of an arbitrary native pointer. It is static and takes
  /// a raw IntPtr, so it works before any wrapper exists for that pointer.
  /// </summary>
  static protected string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures for the native callbacks, numbered in the same order as the
  /// swigMethodTypes arrays and the swigDelegate fields. For example, number 14 takes a uint and
  /// number 15 a string, which keeps the two getPropertyInstance overloads apart.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgItemDisplayAttributeClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgItemDisplayAttributeClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgItemDisplayAttributeClassInstance_2();
  public delegate void SwigDelegateOdDgItemDisplayAttributeClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned to native code by these callbacks are marshaled as UTF-16 wide strings. The
  /// same attribute covers delegates 5 and 6 below.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]

  public delegate string SwigDelegateOdDgItemDisplayAttributeClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]

  public delegate string SwigDelegateOdDgItemDisplayAttributeClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]

  public delegate string SwigDelegateOdDgItemDisplayAttributeClassInstance_6();
  public delegate int SwigDelegateOdDgItemDisplayAttributeClassInstance_7();
  public delegate void SwigDelegateOdDgItemDisplayAttributeClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgItemDisplayAttributeClassInstance_10();
  public delegate ulong SwigDelegateOdDgItemDisplayAttributeClassInstance_11();
  public delegate uint SwigDelegateOdDgItemDisplayAttributeClassInstance_12();
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgItemDisplayAttributeClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgItemDisplayAttributeClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgItemDisplayAttributeClassInstance_21();
  public delegate void SwigDelegateOdDgItemDisplayAttributeClassInstance_22(bool bValue);

  /// <summary>
  /// The delegates are kept in fields so that the garbage collector does not collect them while
  /// native code still holds function pointers made from them. Fields for methods that a subclass
  /// does not override stay null.
  /// </summary>
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_0 swigDelegate0;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_1 swigDelegate1;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_2 swigDelegate2;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_3 swigDelegate3;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_4 swigDelegate4;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_5 swigDelegate5;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_6 swigDelegate6;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_7 swigDelegate7;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_8 swigDelegate8;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_9 swigDelegate9;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_10 swigDelegate10;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_11 swigDelegate11;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_12 swigDelegate12;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_13 swigDelegate13;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_14 swigDelegate14;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_15 swigDelegate15;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_16 swigDelegate16;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_17 swigDelegate17;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_18 swigDelegate18;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_19 swigDelegate19;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_20 swigDelegate20;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_21 swigDelegate21;
  private OdDgItemDisplayAttributeClassInstance.SwigDelegateOdDgItemDisplayAttributeClassInstance_22 swigDelegate22;

  /// <summary>
  /// Each delegate is created only when the runtime type overrides the method. Every field is then
  /// passed to one native connect call, with null in each slot whose method is not overridden. For
  /// a subclass that overrides only getName, swigDelegate4 is set and the other twenty-two are
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Both getPropertyInstance overloads share the method name, so the index and name variants
    // differ only by their type arrays, uint in swigMethodTypes14 and string in swigMethodTypes15.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getItemIsGraphicalFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_21(SwigDirectorMethodgetItemIsGraphicalFlag);
    if (SwigDerivedClassHasMethod("setItemIsGraphicalFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgItemDisplayAttributeClassInstance_22(SwigDirectorMethodsetItemIsGraphicalFlag);
    // The delegate order here must match the native connect signature, because the arguments are
    // matched by position.
    TG_Db_GlobalsPINVOKE.OdDgItemDisplayAttributeClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Finds the most derived public or non-public instance method with the given name and exact
  /// parameter types, then reports whether it was declared below this class. If a subclass Foo
  /// overrides isA, DeclaringType is Foo and IsSubclassOf returns true. If nothing overrides it,
  /// DeclaringType is this class or a base class, and IsSubclassOf returns false, because a type is
  /// not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgItemDisplayAttributeClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, runs the managed queryX and returns
  /// the raw handle of the result. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the managed copyFrom are caught and passed to the native side so they do not
  /// unwind through the native caller. The three named types go through throw_native_OdError, and
  /// any other exception is turned into its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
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
  /// The name goes back to native code as a wide string.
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
  /// Value callbacks such as this one return the managed result unchanged, because int, bool, ulong
  /// and uint cross the boundary without conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception forwarding as copyFrom, since a void callback has no return value that
  /// could report a failure.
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try block is wrapped in an invoked Func so each catch can end with throw e. After the
  /// exception is handed to the native side, the rethrow means no path leaves the lambda without a
  /// value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new System.Func<IntPtr>(() => {
        try {
          // A null class reference from the override becomes a zero handle through getCPtr, which
          // native code receives as a null pointer.
          HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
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
    ).Invoke();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native property pointer is wrapped with false as the second constructor argument before
  /// the managed override sees it. The setPropertyInstance bridges below wrap their pointers the
  /// same way.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The index is passed through unchanged; any range check on uIndex is left to the managed
  /// override.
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
    ).Invoke();
  }

  /// <summary>
  /// The property name arrives as a wide string already marshaled by the parameter attribute, and
  /// the result is returned as a raw handle, zero if the override returns null.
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
    ).Invoke();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index comes first and the wrapped property second, matching swigMethodTypes17, so this
  /// bridge reaches the two-argument overload only.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Separate from the index overload below because the registered delegate types differ, number 18
  /// taking a string and number 19 a uint.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The pointer is wrapped as OdDgECCustomClassInstance with GetRXObject flags true, false, unlike
  /// queryX and copyFrom, which pass false, false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private bool SwigDirectorMethodgetItemIsGraphicalFlag() {
    return getItemIsGraphicalFlag();
  }

  /// <summary>
  /// Uses the same exception forwarding as the other void callbacks, so a failure in a managed
  /// override of setItemIsGraphicalFlag reaches native code as a native error.
  /// </summary>
  private void SwigDirectorMethodsetItemIsGraphicalFlag(bool bValue) {
    try {
      setItemIsGraphicalFlag(bValue);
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
  /// Exact parameter types used by SwigDerivedClassHasMethod; each index matches the delegate and
  /// field of the same number. An empty array matches only the overload that takes no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new Type[] {};
  private static System.Type[] swigMethodTypes2 = new Type[] {};
  private static System.Type[] swigMethodTypes3 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes4 = new Type[] {};
  private static System.Type[] swigMethodTypes5 = new Type[] {};
  private static System.Type[] swigMethodTypes6 = new Type[] {};
  private static System.Type[] swigMethodTypes7 = new Type[] {};
  private static System.Type[] swigMethodTypes8 = new Type[] {typeof(int)};
  private static System.Type[] swigMethodTypes9 = new Type[] {};
  private static System.Type[] swigMethodTypes10 = new Type[] {};
  private static System.Type[] swigMethodTypes11 = new Type[] {};
  private static System.Type[] swigMethodTypes12 = new Type[] {};
  private static System.Type[] swigMethodTypes13 = new Type[] {typeof(OdDgECPropertyInstance)};
  private static System.Type[] swigMethodTypes14 = new Type[] {typeof(uint)};
  private static System.Type[] swigMethodTypes15 = new Type[] {typeof(string)};
  private static System.Type[] swigMethodTypes16 = new Type[] {typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// Two types in this order select the setPropertyInstance overload that takes an index and a
  /// property, not the single-argument one described by swigMethodTypes16.
  /// </summary>
  private static System.Type[] swigMethodTypes17 = new Type[] {typeof(uint), typeof(OdDgECPropertyInstance)};
  private static System.Type[] swigMethodTypes18 = new Type[] {typeof(string)};
  private static System.Type[] swigMethodTypes19 = new Type[] {typeof(uint)};
  private static System.Type[] swigMethodTypes20 = new Type[] {typeof(OdDgECCustomClassInstance)};
  private static System.Type[] swigMethodTypes21 = new Type[] {};
  /// <summary>
  /// A single bool parameter identifies setItemIsGraphicalFlag, the last of the twenty-three
  /// callbacks.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new Type[] {typeof(bool)};
}

}
