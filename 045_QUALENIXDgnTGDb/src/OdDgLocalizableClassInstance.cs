/*
 * Wraps a native localizable EC class instance for managed code and lets a managed subclass
 * override its virtual methods. Each public call forwards the native pointer through
 * TG_Db_GlobalsPINVOKE, wraps any returned pointer in a managed object, and rethrows any error the
 * native side left pending. For overriding, SwigDirectorConnect uses reflection to find which
 * virtual methods a subclass redeclares and hands native code one delegate per override. Those
 * delegates route native calls back into the managed overrides and report managed exceptions back
 * to native code. The instance holds its own native handle, and the base class holds an upcast
 * copy of the same object.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// <para>This class represents POD-objects derived from OdDgLocalizableClassInstance instance and subinstances.
/// </para>
/// 
/// <para>Corresponding C++ library: TG_Db</para>
/// </summary>
public class OdDgLocalizableClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer typed as this class; the base class keeps its own upcast pointer, so this one
  /// must be cleared separately when disposing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 20 stay null unless a subclass overrides the matching method. Keeping them in
  /// fields holds them alive for as long as native code may call through them.
  /// </summary>
  private SwigDelegateOdDgLocalizableClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgLocalizableClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgLocalizableClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgLocalizableClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgLocalizableClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgLocalizableClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgLocalizableClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgLocalizableClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgLocalizableClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgLocalizableClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgLocalizableClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgLocalizableClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgLocalizableClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgLocalizableClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgLocalizableClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgLocalizableClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgLocalizableClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgLocalizableClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgLocalizableClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgLocalizableClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgLocalizableClassInstance_20 swigDelegate20;


  /// <summary>
  /// The pointer is upcast natively before reaching the base constructor, because a derived
  /// object's base part need not share its address. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgLocalizableClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgLocalizableClassInstance obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // null-reference error.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both delete the native object. The
  /// ownership flag is cleared before the delete, so a repeated Dispose finds a zero handle and
  /// skips it. The base Dispose runs last, whether or not this object owned the memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgLocalizableClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDgLocalizableClassInstance cast(OdRxObject pObj) {
    // The native cast result is wrapped with both flags true, as in createObject. Every native
    // call in this class is followed by a pending-exception check so that errors raised natively
    // surface here as managed exceptions.
    OdDgLocalizableClassInstance ret = Helpers.GetRXObject<OdDgLocalizableClassInstance>(TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Wrapped with false as its first flag, unlike cast and createObject, which pass true.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry point runs the native class's own
    // implementation. Plain virtual dispatch would go through the director back to the managed
    // override and could loop.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_isASwigExplicitOdDgLocalizableClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses between the explicit native call and the virtual native call the same way as isA,
    // using the same override check with the single OdRxClass parameter.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_queryXSwigExplicitOdDgLocalizableClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgLocalizableClassInstance createObject() {
    // Wraps the new native object with true as its first flag, the same flags cast uses, so the
    // returned wrapper takes part in disposing it.
    OdDgLocalizableClassInstance ret = Helpers.GetRXObject<OdDgLocalizableClassInstance>(TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Built with the constructor and cMemoryOwn true, so disposing the returned reference deletes
    // the native copy it wraps.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so a caller can read the native class name before
  /// any managed wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 21 virtual methods, creates a delegate only when a subclass redeclares that
  /// method with the exact parameter types in the matching swigMethodTypes array. All 21 slots are
  /// then passed natively in one call, and null slots leave the native implementation in place.
  /// Both getPropertyInstance overloads, both setPropertyInstance overloads and both
  /// deletePropertyInstance overloads are checked separately by their type lists.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgLocalizableClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgLocalizableClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgLocalizableClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgLocalizableClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgLocalizableClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgLocalizableClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgLocalizableClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgLocalizableClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgLocalizableClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgLocalizableClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgLocalizableClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgLocalizableClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgLocalizableClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgLocalizableClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgLocalizableClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgLocalizableClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgLocalizableClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgLocalizableClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgLocalizableClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgLocalizableClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgLocalizableClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgLocalizableClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up public and non-public instance methods on the runtime type by name and exact
  /// parameter types. IsSubclassOf is false when the type equals this class, so the result is true
  /// only when the method is declared below OdDgLocalizableClassInstance. For example, a subclass
  /// overriding getName gives true, while a plain instance of this class gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgLocalizableClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped with both flags false for the duration of the call, and only
    // the raw handle of the override's result goes back to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A null result from clone becomes a zero handle through getCPtr, so native code receives a null
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// This callback returns void, so a managed exception is handed to native code through
  /// throw_native_OdError and the method just returns. Any other exception type is passed on as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      return;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      return;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      return;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      return;
    }
  }

  /// <summary>
  /// The string goes back to native code marshalled as a wide-character (LPWStr) string, matching
  /// the delegate's return attribute. getClassName and getSchemaName below do the same.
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
  /// Reports errors to native code in the same way as copyFrom, because it also returns void.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      return;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      return;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      return;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      return;
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Unlike the void callbacks, this one must produce a value, so after forwarding the error
  /// natively it rethrows instead of returning. swig_result is assigned only on success.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
		  IntPtr swig_result;
    { 
      try {
        IntPtr result = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
        swig_result = result;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    return swig_result;
  }

  /// <summary>
  /// Passes the 64-bit schema id straight through, with no wrapping or error handling.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Passes the unsigned count straight through, with no wrapping or error handling.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The wrapper is built with cMemoryOwn false, so disposing it never deletes the property
  /// instance that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance: it forwards errors and rethrows like
  /// getECClassReference, and a null result becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
		  IntPtr swig_result;
    { 
      try {
        IntPtr result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
        swig_result = result;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    return swig_result;
  }

  /// <summary>
  /// Name overload: the name arrives as a wide-character string, and errors are handled the same
  /// way as in the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
		  IntPtr swig_result;
    { 
      try {
        IntPtr result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
        swig_result = result;
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    return swig_result;
  }

  /// <summary>
  /// setPropertyInstance overloads wrap the incoming pointer without ownership, in the same way as
  /// addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Removal by name, as a wide-character string. The overload below removes by unsigned index.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps the argument with true as its first flag and false as its second, a different flag
    // pair from the other argument wrappers in this class.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Array N lists the exact parameter types of virtual method N and is paired with delegate N in
  /// SwigDirectorConnect. An empty array matches only the parameterless overload.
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
  /// <summary>
  /// The string array tells the name overload of getPropertyInstance apart from the uint overload
  /// in array 14; arrays 18 and 19 do the same for deletePropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  /// <summary>
  /// Delegate N is the native-facing signature for director callback N. Object arguments and
  /// results travel as IntPtr and are wrapped or unwrapped inside the SwigDirectorMethod bodies.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgLocalizableClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgLocalizableClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgLocalizableClassInstance_2();
  public delegate void SwigDelegateOdDgLocalizableClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Wide-character return marshalling here must match the attribute on the callback bound to this
  /// delegate, or native code would read the string in the wrong encoding.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizableClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizableClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizableClassInstance_6();
  public delegate int SwigDelegateOdDgLocalizableClassInstance_7();
  public delegate void SwigDelegateOdDgLocalizableClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgLocalizableClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgLocalizableClassInstance_10();
  public delegate ulong SwigDelegateOdDgLocalizableClassInstance_11();
  public delegate uint SwigDelegateOdDgLocalizableClassInstance_12();
  public delegate bool SwigDelegateOdDgLocalizableClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgLocalizableClassInstance_14(uint uIndex);
  /// <summary>
  /// The parameter attribute must agree with the one on the name overload of getPropertyInstance,
  /// so native code passes a wide-character string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgLocalizableClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgLocalizableClassInstance_16(IntPtr pPropertyInstance);
  /// <summary>
  /// Takes the index first and then the raw property pointer, the same order as the two-argument
  /// setPropertyInstance callback.
  /// </summary>
  public delegate bool SwigDelegateOdDgLocalizableClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgLocalizableClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgLocalizableClassInstance_19(uint uIndex);
  /// <summary>
  /// The raw pointer is wrapped as an OdDgECCustomClassInstance inside the callback before
  /// isEqualTo is called.
  /// </summary>
  public delegate bool SwigDelegateOdDgLocalizableClassInstance_20(IntPtr pObj);

  private object locker = new object();
}

}
