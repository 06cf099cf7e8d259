/*
 * Wraps a native member extended type class instance for managed code and lets native code call
 * back into managed overrides. Each wrapper holds a handle to the native object and forwards calls
 * through entry points in TG_Db_GlobalsPINVOKE, checking after each call whether the native side
 * recorded an exception and throwing it in managed code. The constructor gives the
 * OdDgECClassInstance base an upcast pointer and keeps the raw pointer for itself; Dispose deletes
 * the native object only when this wrapper owns it. For calls from native code,
 * SwigDirectorConnect uses reflection to find which virtual methods the runtime type overrides and
 * hands the matching delegates to native code. The private callback methods turn native pointers
 * into wrappers, call the managed method and return its result as a handle or plain value. isA and
 * queryX use the same reflection test to choose between two native entry points.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Derives from OdDgECClassInstance. That base supplies the methods the callbacks reach, such as
/// getPropertyInstance, setLocalIndex and isEqualTo. This class adds only the standard number and
/// the member extended type name.
/// </summary>
public class OdDgMemberExtendedTypeClassInstance : OdDgECClassInstance {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgMemberExtendedTypeClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_SWIGUpcast(cPtr), cMemoryOwn) { 
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr); 
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgMemberExtendedTypeClassInstance obj) {
    // A null wrapper maps to a handle with IntPtr.Zero, so a native entry point receives a null
    // pointer and no managed exception is thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both reaching the delete call
    // for the same native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so any later Dispose call sees false
          // and does not delete the same native object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgMemberExtendedTypeClassInstance(swigCPtr);
        }
        // The handle is reset to zero whether or not this wrapper owned the object. Later Dispose
        // calls then skip this block entirely, and later native calls receive a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class releases its own separately stored handle after this class has cleared its
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the returned pointer. A null pObj reaches
  /// native code as a zero handle through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgMemberExtendedTypeClassInstance cast(OdRxObject pObj) {
    OdDgMemberExtendedTypeClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMemberExtendedTypeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native call records its exception rather than throwing, and this check retrieves and
    // throws it in managed code. Every wrapper method in this class repeats the same check right
    // after its native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Static: the class descriptor comes from a native entry point that takes no instance pointer.
    OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type declares its own isA, as a subclass does, the explicit native entry
    // point is called. Otherwise the ordinary entry point is called. Either way the returned
    // pointer is wrapped as an OdRxClass.
    OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_isASwigExplicitOdDgMemberExtendedTypeClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same reflection test as isA to choose between the explicit and the ordinary native
    // queryX entry point. A null protocolClass is passed as a zero handle.
    OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_queryXSwigExplicitOdDgMemberExtendedTypeClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side creates the object, and GetRXObject wraps it with true as its
  /// first flag, as cast does, while desc, isA and queryX pass false.
  /// </summary>
  public static OdDgMemberExtendedTypeClassInstance createObject() {
    OdDgMemberExtendedTypeClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMemberExtendedTypeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass override is also reached from native code through the getStandard
  /// callback once the delegates are connected.
  /// </summary>
  public virtual int getStandard() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_getStandard(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStandard(int iValue) {
    // The value is passed to native code unchanged; no range check is made on the managed side.
    TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_setStandard(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getMemberExtendedTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_getMemberExtendedTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMemberExtendedTypeName(string strValue) {
    // strValue is passed on as given; a null string is not checked here.
    TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_setMemberExtendedTypeName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Builds the OdDgECClassReference wrapper directly with its constructor, passing true as the
    // ownership argument, instead of going through GetRXObject like the other factory-style
    // methods.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper, so it can be called for a pointer before any
  /// wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types numbered 0 to 24 line up by number with the delegate fields, the
  /// swigMethodTypes arrays and the argument order of director_connect. String results and
  /// parameters marshaled as LPWStr cross the boundary as null-terminated wide-character strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgMemberExtendedTypeClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgMemberExtendedTypeClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgMemberExtendedTypeClassInstance_2();
  public delegate void SwigDelegateOdDgMemberExtendedTypeClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMemberExtendedTypeClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMemberExtendedTypeClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMemberExtendedTypeClassInstance_6();
  public delegate int SwigDelegateOdDgMemberExtendedTypeClassInstance_7();
  public delegate void SwigDelegateOdDgMemberExtendedTypeClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgMemberExtendedTypeClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgMemberExtendedTypeClassInstance_10();
  public delegate UInt64 SwigDelegateOdDgMemberExtendedTypeClassInstance_11();
  public delegate uint SwigDelegateOdDgMemberExtendedTypeClassInstance_12();
  public delegate bool SwigDelegateOdDgMemberExtendedTypeClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgMemberExtendedTypeClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgMemberExtendedTypeClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMemberExtendedTypeClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMemberExtendedTypeClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMemberExtendedTypeClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMemberExtendedTypeClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgMemberExtendedTypeClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgMemberExtendedTypeClassInstance_21();
  public delegate void SwigDelegateOdDgMemberExtendedTypeClassInstance_22(int iValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMemberExtendedTypeClassInstance_23();
  public delegate void SwigDelegateOdDgMemberExtendedTypeClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  /// <summary>
  /// This class's own handle to the native object, kept separately from the handle the base stores.
  /// It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates live in fields so they stay reachable and are not garbage-collected while native
  /// code still holds function pointers to them. A field stays null when the runtime type does not
  /// override the matching method.
  /// </summary>
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgMemberExtendedTypeClassInstance_24 swigDelegate24;

  /// <summary>
  /// Creates a delegate only for each virtual method the runtime type overrides, then passes all 25
  /// fields to director_connect in numbered order. Fields left null are marshaled as null function
  /// pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. The uint array (14) and the string array (15) give
    // each overload its own reflection test and its own delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getStandard", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_21(SwigDirectorMethodgetStandard);
    if (SwigDerivedClassHasMethod("setStandard", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_22(SwigDirectorMethodsetStandard);
    if (SwigDerivedClassHasMethod("getMemberExtendedTypeName", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_23(SwigDirectorMethodgetMemberExtendedTypeName);
    if (SwigDerivedClassHasMethod("setMemberExtendedTypeName", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDgMemberExtendedTypeClassInstance_24(SwigDirectorMethodsetMemberExtendedTypeName);
    TG_Db_GlobalsPINVOKE.OdDgMemberExtendedTypeClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // GetMethod matches the exact parameter types, on public and non-public instance methods,
    // against the runtime type, so it finds the most-derived declaration of that overload.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method counts as overridden only when it is declared in a strict subclass of this class.
    // For example, on a plain OdDgMemberExtendedTypeClassInstance, getStandard's DeclaringType is
    // this class itself. IsSubclassOf then returns false, because a type is not its own subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgMemberExtendedTypeClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped with both flags false, and the override's result is turned
    // back into a raw handle. A null result becomes a zero pointer through getCPtr.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions are caught here instead of unwinding through the native caller. OdEdEmptyInput,
    // OdEdOtherInput and OdError are handed to throw_native_OdError. Any other exception reaches
    // native code only as its ToString text.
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
  /// The managed string is marshaled back to the native caller as a wide-character string;
  /// getClassName and getSchemaName below follow the same pattern.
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

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Uses the same exception-to-native conversion as copyFrom. Nothing is rethrown, so the
    // callback returns normally after the native error is set.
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

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body runs as an immediately invoked Func. After handing the error to native code, each
    // catch branch ends in throw e, so every path of this value-returning callback either returns
    // a handle or throws. The void callbacks such as copyFrom have no such throw.
    return new System.Func<IntPtr>(() => {
      try {
        // A null reference returned by the override becomes a zero handle through getCPtr.
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// The schema id is returned as an unsigned 64-bit value, matching UInt64 in delegate type 11.
  /// </summary>
  private UInt64 SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native attribute pointer is wrapped with false as the ownership argument. That is the
    // same flag this class's own Dispose consults before deleting a native object.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new System.Func<IntPtr>(() => {
      try {
        // The index is forwarded unchanged; this callback does no bounds check. Exceptions are
        // converted and rethrown as in getECClassReference.
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new System.Func<IntPtr>(() => {
      try {
        // Looks the property up by name. A null result maps to a zero handle, and exceptions
        // follow the same convert-then-rethrow path as the index overload.
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // The single-argument overload of setPropertyInstance. The pointer is wrapped without
    // ownership, as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index overload passes uIndex unchanged, together with a non-owning wrapper around the
    // native property instance.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The two deletePropertyInstance callbacks differ only in looking the property up by name or
    // by index. Their bool results are returned directly.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object is wrapped as OdDgECCustomClassInstance, which is the parameter type listed
    // in swigMethodTypes20 for the isEqualTo lookup. GetRXObject gets flags true and false here.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private int SwigDirectorMethodgetStandard() {
    // Routes a native getStandard call to the managed override; the int passes through unchanged.
    return getStandard();
  }

  private void SwigDirectorMethodsetStandard(int iValue) {
    // Same exception conversion as setLocalIndex, so a failure in an overridden setStandard
    // reaches native code as a native error.
    try {
      setStandard(iValue);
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
  /// Returns the override's name to native code as a wide-character string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMemberExtendedTypeName() {
    return getMemberExtendedTypeName();
  }

  private void SwigDirectorMethodsetMemberExtendedTypeName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // The incoming wide-character string is already converted to a managed string before the
    // override runs. Exceptions are converted without rethrowing.
    try {
      setMemberExtendedTypeName(strValue);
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
  /// Parameter type lists for the reflection lookups: array n belongs to delegate n and its
  /// callback. An empty array selects the parameterless overload. The arrays are static, so they
  /// are built once for the type.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdRxObject) };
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
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private object locker = new object();
}

}
