/*
 * Wraps a native RGB colour class instance and exposes its red, green and blue channels plus the
 * inherited class-instance members. Each public call passes the stored native pointer to an entry
 * point in TG_Db_GlobalsPINVOKE, wraps any returned pointer with Helpers.GetRXObject, and throws
 * any exception the native side left pending. Going the other way, SwigDirectorConnect gives
 * native code one delegate for each of 27 overridable methods, but only for those a derived C#
 * type overrides; the rest are passed as null. Each callback turns native pointers into managed
 * wrappers, calls the virtual method, and returns a raw handle or value. For the void and
 * pointer-returning callbacks, managed exceptions are caught and handed to native error helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// The base class receives the upcast pointer, while this class keeps the pointer for its own type
/// in swigCPtr, so every call declared here uses swigCPtr rather than anything held by the base.
/// </summary>
public class OdDgRgbColorClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the native pointer together with this wrapper. Dispose sets it to IntPtr.Zero, and every
  /// later call passes that zero handle on unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates alive as long as this object lives. Delegates stored
  /// only in native memory would not keep them alive, so the garbage collector could collect them
  /// while native code still holds the function pointers.
  /// </summary>
  private SwigDelegateOdDgRgbColorClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgRgbColorClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgRgbColorClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgRgbColorClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgRgbColorClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgRgbColorClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgRgbColorClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgRgbColorClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgRgbColorClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgRgbColorClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgRgbColorClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgRgbColorClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgRgbColorClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgRgbColorClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgRgbColorClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgRgbColorClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgRgbColorClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgRgbColorClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgRgbColorClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgRgbColorClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgRgbColorClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgRgbColorClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgRgbColorClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgRgbColorClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgRgbColorClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgRgbColorClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgRgbColorClassInstance_26 swigDelegate26;
  private object locker = new object();
  /// <summary>
  /// The pointer is first passed through the native upcast for the base constructor; the raw
  /// pointer is then stored here. cMemoryOwn is handed to the base, whose swigCMemOwn flag Dispose
  /// later reads.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgRgbColorClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with IntPtr.Zero, so callers can pass a missing object to
  /// native entry points without a null check of their own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgRgbColorClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the native
  /// delete. base.Dispose runs on every call, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) { 
      // A zero handle means the wrapper was never bound or was already disposed, so the native
      // object is not touched again.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so if a second call somehow reached
          // this block, the delete would be skipped. Wrappers built with cMemoryOwn false only
          // drop the handle and never delete.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRgbColorClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast any OdRxObject to this type. A null pObj goes through as a zero
  /// pointer via OdRxObject.getCPtr. The result is wrapped with true as the second GetRXObject
  /// argument, as in createObject, whereas desc, isA and queryX pass false there.
  /// </summary>
  public static OdDgRgbColorClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdDgRgbColorClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRgbColorClassInstance>(cPtr, true, true);
    // The native call records errors rather than throwing across the boundary; this check runs
    // after the result is wrapped and turns a pending native error into a managed exception, so
    // ret is discarded in that case.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the class descriptor for this type through the
  /// same wrap-then-check sequence as cast.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points on every call by using reflection: the SwigExplicit
  /// one when a derived C# type declares its own isA(), and the ordinary one otherwise.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // For a plain OdDgRgbColorClassInstance, SwigDerivedClassHasMethod returns false, so the
    // ordinary native isA is called. For a subclass that overrides isA, the explicit entry point
    // is used.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_isASwigExplicitOdDgRgbColorClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, but keyed on the OdRxClass parameter type in swigMethodTypes0. A null
  /// protocolClass is sent as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_queryXSwigExplicitOdDgRgbColorClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with true as the second GetRXObject argument,
  /// matching cast.
  /// </summary>
  public static OdDgRgbColorClassInstance createObject() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_createObject();
    OdDgRgbColorClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRgbColorClassInstance>(cPtr, true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the channel straight from the native object; nothing is cached on the managed side, so
  /// each call crosses into native code.
  /// </summary>
  public virtual int getRed() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_getRed(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check happens here. Any int, negative or above a byte's range, goes to the native
  /// setter unchanged, and a native error only shows up through the pending-exception check.
  /// </summary>
  public virtual void setRed(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_setRed(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getBlue() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_getBlue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Blue and green follow the same pattern as red: a direct native read or write on swigCPtr,
  /// followed by the pending-exception check.
  /// </summary>
  public virtual void setBlue(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_setBlue(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getGreen() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_getGreen(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGreen(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_setGreen(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped with true as the ownership argument of OdDgECClassReference,
  /// so the caller's wrapper is responsible for the native reference it receives.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than on an instance, so it can name the native class behind a
  /// pointer before any managed wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for methods whose most-derived declaration lies below this class; all
  /// other slots stay null. All 27 slots, null or not, are then registered with the native object
  /// in a single call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRgbColorClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRgbColorClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRgbColorClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRgbColorClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRgbColorClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRgbColorClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRgbColorClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRgbColorClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRgbColorClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRgbColorClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRgbColorClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRgbColorClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRgbColorClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRgbColorClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. swigMethodTypes14 ({uint}) and swigMethodTypes15
    // ({string}) tell them apart, so overriding only one fills only its own slot.
    // setPropertyInstance and deletePropertyInstance are split the same way below.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRgbColorClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRgbColorClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRgbColorClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRgbColorClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRgbColorClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRgbColorClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRgbColorClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getRed", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgRgbColorClassInstance_21(SwigDirectorMethodgetRed);
    if (SwigDerivedClassHasMethod("setRed", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgRgbColorClassInstance_22(SwigDirectorMethodsetRed);
    if (SwigDerivedClassHasMethod("getBlue", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgRgbColorClassInstance_23(SwigDirectorMethodgetBlue);
    if (SwigDerivedClassHasMethod("setBlue", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgRgbColorClassInstance_24(SwigDirectorMethodsetBlue);
    if (SwigDerivedClassHasMethod("getGreen", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgRgbColorClassInstance_25(SwigDirectorMethodgetGreen);
    if (SwigDerivedClassHasMethod("setGreen", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgRgbColorClassInstance_26(SwigDirectorMethodsetGreen);
    // The delegate order in this call must match the native callback order. Slot n holds
    // swigDelegaten, and its signature is SwigDelegateOdDgRgbColorClassInstance_n.
    TG_Db_GlobalsPINVOKE.OdDgRgbColorClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Looks the method up on the runtime type with its exact parameter types, covering public and
  /// non-public instance methods. It answers true only when the declaring type is a strict subclass
  /// of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Passing the exact type array picks one overload. For example, getPropertyInstance with
    // {typeof(string)} finds only the name overload, never the uint one.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. For a subclass MyColor that overrides getRed,
    // the lookup returns MyColor.getRed, its DeclaringType is MyColor, and the result is true. If
    // MyColor does not override it, the declaring type is this class or an ancestor, and the
    // result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgRgbColorClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw class pointer. The pointer is wrapped with false, false, the
  /// virtual queryX is called, and the result's raw handle is returned. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback: each managed exception is caught and passed to a native error helper, and
  /// then the method returns normally. The OdEdEmptyInput and OdEdOtherInput handlers come before
  /// the OdError handler, and any other exception is passed on as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e)  { 
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The name is returned as a pointer to a UTF-16 string (LPWStr). No try block surrounds this
  /// call, unlike copyFrom.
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
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch sequence as copyFrom, wrapped around setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e)  { 
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Unlike the void callbacks, this one must return a pointer. Each handler therefore passes the
  /// error to native code and then throws again, so the method never returns a made-up handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    return ((System.Func<global::System.IntPtr>)(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        // This rethrow is what lets every catch path end without a return value; without it the
        // lambda would need a value to return after the error is recorded.
        throw e;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (global::System.Exception e)  { 
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native property pointer is wrapped with false as the second argument of
  /// OdDgECPropertyInstance, the same position this class's own constructor uses for cMemoryOwn,
  /// before it goes to addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((System.Func<global::System.IntPtr>)(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (global::System.Exception e)  { 
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }))();
  }

  /// <summary>
  /// The property name arrives as a UTF-16 string pointer and is marshalled to a C# string before
  /// the name overload of getPropertyInstance is called. Errors are recorded and rethrown as in the
  /// index overload above.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((System.Func<global::System.IntPtr>)(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } 
      catch (global::System.Exception e)  { 
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }))();
  }

  /// <summary>
  /// setPropertyInstance wraps its incoming pointer the same way as addPropertyInstance. The second
  /// form also passes the uint index through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other wrappers in this file, the compared object is wrapped with true, false as the
  /// GetRXObject arguments, and typed as OdDgECCustomClassInstance.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// The colour getter callbacks return the int directly and have no try block, so an exception
  /// thrown by an override leaves the callback as it is.
  /// </summary>
  private int SwigDirectorMethodgetRed() {
    return getRed();
  }

  /// <summary>
  /// The colour setter callbacks use the same catch-and-report sequence as copyFrom, so an override
  /// that rejects a value reports the error to native code and returns normally.
  /// </summary>
  private void SwigDirectorMethodsetRed(int iValue) {
    try {
      setRed(iValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e)  { 
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetBlue() {
    return getBlue();
  }

  private void SwigDirectorMethodsetBlue(int iValue) {
    try {
      setBlue(iValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e)  { 
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetGreen() {
    return getGreen();
  }

  private void SwigDirectorMethodsetGreen(int iValue) {
    try {
      setGreen(iValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  { 
      TG_Db_Globals.throw_native_OdError(e);
    } 
    catch (global::System.Exception e)  { 
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These are the exact parameter lists SwigDerivedClassHasMethod uses for each slot; array n
  /// belongs to delegate slot n. An empty array matches only the parameterless overload.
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
  /// <summary>
  /// Arrays 14 and 19 are both {uint}, but they are looked up under different names
  /// (getPropertyInstance and deletePropertyInstance), so they do not clash.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(int) };
  /// <summary>
  /// These delegate signatures set how native code calls back into managed code. Object parameters
  /// and results travel as IntPtr, and strings travel as LPWStr.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgRgbColorClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgRgbColorClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgRgbColorClassInstance_2();
  public delegate void SwigDelegateOdDgRgbColorClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// The return attribute makes each string result go back as a wide string pointer, to match the
  /// LPWStr marking on the matching callback methods.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRgbColorClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRgbColorClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRgbColorClassInstance_6();
  public delegate int SwigDelegateOdDgRgbColorClassInstance_7();
  public delegate void SwigDelegateOdDgRgbColorClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgRgbColorClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgRgbColorClassInstance_10();
  public delegate ulong SwigDelegateOdDgRgbColorClassInstance_11();
  public delegate uint SwigDelegateOdDgRgbColorClassInstance_12();
  public delegate bool SwigDelegateOdDgRgbColorClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgRgbColorClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgRgbColorClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRgbColorClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRgbColorClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRgbColorClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRgbColorClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgRgbColorClassInstance_20(global::System.IntPtr pObj);
  public delegate int SwigDelegateOdDgRgbColorClassInstance_21();
  public delegate void SwigDelegateOdDgRgbColorClassInstance_22(int iValue);
  public delegate int SwigDelegateOdDgRgbColorClassInstance_23();
  public delegate void SwigDelegateOdDgRgbColorClassInstance_24(int iValue);
  public delegate int SwigDelegateOdDgRgbColorClassInstance_25();
  public delegate void SwigDelegateOdDgRgbColorClassInstance_26(int iValue);
}
}
