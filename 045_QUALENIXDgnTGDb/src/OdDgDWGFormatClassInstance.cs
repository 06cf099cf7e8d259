/*
 * Wraps a native DWG-format EC class instance for managed code, and lets managed subclasses
 * override its virtual methods. Public methods pass the held native handle to TG_Db_GlobalsPINVOKE
 * entry points, then rethrow any error the native side left pending. A reflection check,
 * SwigDerivedClassHasMethod, tells whether the runtime type overrides a method. That check picks
 * which native entry point isA and queryX call, and which callback delegates SwigDirectorConnect
 * registers. Native calls come back through the SwigDirectorMethod members, which wrap raw
 * pointers, call the managed method and report thrown exceptions to the native side.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Derives from OdDgECClassInstance, so members such as clone, getName and the property-instance
/// methods come from the base class and can be overridden here or in a subclass.
/// </summary>
public class OdDgDWGFormatClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer used for this class's own entry points. HandleRef keeps this wrapper reachable
  /// for the length of each P/Invoke call. It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after OdDgDWGFormatClassInstance_SWIGUpcast converts it to
  /// the base type, while swigCPtr keeps the pointer exactly as passed in. cMemoryOwn is handed to
  /// the base and later decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDWGFormatClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so callers can pass null to native code as a null
  /// pointer without checking first.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDWGFormatClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance means two threads disposing at once cannot both reach the delete
  /// call for the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so any later Dispose skips the delete
          // even though it runs the same code.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDWGFormatClassInstance(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object. A disposed wrapper
        // then gives a zero handle from getCPtr instead of a pointer to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, and stays inside the same
      // lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the result. Like createObject, it passes
  /// true for both GetRXObject flags, whereas desc, isA and queryX pass false for the first flag.
  /// </summary>
  public static OdDgDWGFormatClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDWGFormatClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDWGFormatClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every native call is followed by this check: an error the native side recorded during the
    // call is raised here as a managed exception, after the call has returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: returns the class descriptor of the native type itself.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the SwigExplicit entry point is used, which runs the
  /// native class's own implementation. A subclass that calls base.isA() therefore does not loop
  /// back into its own override through the director callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_isASwigExplicitOdDgDWGFormatClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA. The protocol class is sent to native code as its raw
  /// pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_queryXSwigExplicitOdDgDWGFormatClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Creates a new native object and returns its wrapper, using the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgDWGFormatClassInstance createObject() {
    OdDgDWGFormatClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDWGFormatClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual: once delegates are connected, native code reaches a subclass override of this method
  /// through SwigDirectorMethodgetFormatString.
  /// </summary>
  public virtual string getFormatString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_getFormatString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to native code on each call. The pending-error check runs even though
  /// nothing is returned.
  /// </summary>
  public virtual void setFormatString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_setFormatString(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds the result with the OdDgECClassReference constructor directly, not through
  /// Helpers.GetRXObject as the other factory methods do.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, and returns the class name the native side reports
  /// for the object at that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// For each of the 23 overridable methods, a callback delegate is built only when the runtime
  /// type overrides that method; the other slots stay null. All slots are then passed, in order 0
  /// to 22, to the native object. Example: a subclass overriding only getFormatString sets
  /// swigDelegate21 and passes the other 22 as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDWGFormatClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDWGFormatClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDWGFormatClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDWGFormatClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDWGFormatClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDWGFormatClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDWGFormatClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDWGFormatClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDWGFormatClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDWGFormatClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDWGFormatClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDWGFormatClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDWGFormatClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDWGFormatClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDWGFormatClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // The two getPropertyInstance overloads differ only by their parameter type arrays:
    // swigMethodTypes14 holds uint and swigMethodTypes15 holds string. The same holds for the
    // setPropertyInstance and deletePropertyInstance pairs.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDWGFormatClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDWGFormatClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDWGFormatClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDWGFormatClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDWGFormatClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDWGFormatClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getFormatString", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDWGFormatClassInstance_21(SwigDirectorMethodgetFormatString);
    if (SwigDerivedClassHasMethod("setFormatString", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDWGFormatClassInstance_22(SwigDirectorMethodsetFormatString);
    // Argument order must match the slot order of OdDgDWGFormatClassInstance_director_connect. The
    // delegates stay in fields because native code keeps only function pointers to them, which the
    // garbage collector does not track.
    TG_Db_GlobalsPINVOKE.OdDgDWGFormatClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Finds, on the runtime type, the public or non-public instance method with exactly these
  /// parameter types, and reports whether its declaring type lies below this class. Example: for a
  /// plain OdDgDWGFormatClassInstance, isA is declared by this class itself, and IsSubclassOf is
  /// false for a type against itself, so the result is false. For a subclass overriding isA, the
  /// result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDWGFormatClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, calls the managed queryX, and hands
  /// back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the managed clone returns.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here and passed to TG_Db_Globals. The three OdError
  /// types are reported as native errors, and any other exception as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 string. The
  /// same applies to the other string callbacks and delegates.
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
  /// Returns the managed index unchanged, with no exception handling.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception translation as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Returns the raw handle of the class reference produced by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      // The rethrow after each report lets every catch path end without a return value, which the
      // compiler requires in a method that returns IntPtr.
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The 64-bit schema id passes through as UInt64 with no conversion.
  /// </summary>
  private UInt64 SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count is returned as uint, so it cannot be negative.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with false as the constructor's ownership argument, as in the
  /// setPropertyInstance callbacks below.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based overload; its uint parameter matches swigMethodTypes14 and delegate type 14.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Name-based overload; the name arrives from native code as a UTF-16 string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Single-argument overload, matched by swigMethodTypes16.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index comes first, matching the order in swigMethodTypes17: uint, then
  /// OdDgECPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name-based delete, matched by swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Index-based delete, matched by swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance, the type listed in swigMethodTypes20. It
  /// passes true then false to GetRXObject, unlike the false, false used by queryX and copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Lets native code read the format string from a managed override.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFormatString() {
    return getFormatString();
  }

  /// <summary>
  /// Same exception translation as SwigDirectorMethodcopyFrom. As a void method, it needs no
  /// rethrow after reporting.
  /// </summary>
  private void SwigDirectorMethodsetFormatString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setFormatString(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Delegate types mirror the native callback slots. Numbers 0 to 22 match swigDelegate0 to
  /// swigDelegate22 and swigMethodTypes0 to swigMethodTypes22.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDWGFormatClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDWGFormatClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDWGFormatClassInstance_2();
  public delegate void SwigDelegateOdDgDWGFormatClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGFormatClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGFormatClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGFormatClassInstance_6();
  public delegate int SwigDelegateOdDgDWGFormatClassInstance_7();
  public delegate void SwigDelegateOdDgDWGFormatClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDWGFormatClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDWGFormatClassInstance_10();
  public delegate UInt64 SwigDelegateOdDgDWGFormatClassInstance_11();
  public delegate uint SwigDelegateOdDgDWGFormatClassInstance_12();
  public delegate bool SwigDelegateOdDgDWGFormatClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDWGFormatClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDWGFormatClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDWGFormatClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDWGFormatClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDWGFormatClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDWGFormatClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDWGFormatClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDWGFormatClassInstance_21();
  public delegate void SwigDelegateOdDgDWGFormatClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Each field is null unless SwigDirectorConnect found an override for that slot.
  /// </summary>
  private SwigDelegateOdDgDWGFormatClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDWGFormatClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDWGFormatClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDWGFormatClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDWGFormatClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDWGFormatClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDWGFormatClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDWGFormatClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDWGFormatClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDWGFormatClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDWGFormatClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDWGFormatClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDWGFormatClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDWGFormatClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDWGFormatClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDWGFormatClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDWGFormatClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDWGFormatClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDWGFormatClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDWGFormatClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDWGFormatClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDWGFormatClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDWGFormatClassInstance_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Parameter type lists passed to GetMethod so that SwigDerivedClassHasMethod matches the exact
  /// overload; an empty array matches the parameterless form. They are static, so all instances
  /// share one set.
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
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries, in the same order as the setPropertyInstance overload that takes an index.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
}

}
