/*
 * Wraps a native unit-system class instance behind a managed handle. Static factory, cast and
 * class-descriptor calls, along with the virtual isA and queryX, are forwarded to
 * TG_Db_GlobalsPINVOKE, and any error the interop layer leaves pending is rethrown after the call.
 * The handle in swigCPtr is kept next to the upcast pointer held by the base class, and Dispose
 * deletes the native object only when this wrapper owns it. For C# subclasses, SwigDirectorConnect
 * uses reflection to find which virtual methods are overridden and hands native code one delegate
 * per override. Each delegate turns raw pointers into wrappers and results back into pointers, and
 * several also turn managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native object: instance calls pass swigCPtr, while calls inherited from
/// OdDgECClassInstance use the upcast pointer given to the base constructor.
/// </summary>
public class OdDgSI_UnitSystemClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw pointer to this type's native object, passed to every instance call here; it becomes a
  /// zero handle after Dispose, so a second Dispose skips deletion.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSI_UnitSystemClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSI_UnitSystemClassInstance obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    // managed side raising on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance stops two threads disposing at once from both seeing a non-zero handle
    // and deleting the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so any later Dispose on this wrapper
          // cannot reach the delete again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSI_UnitSystemClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops forwarding to a pointer it no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is released last, still inside the lock, after this class has dropped its
      // own pointer.
      base.Dispose(disposing);
    }
  }

  public static OdDgSI_UnitSystemClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts any OdRxObject to this type on the native side; a null pObj goes across as a zero
    // pointer. GetRXObject gets true as its second argument here and in createObject, but false in
    // desc, isA and queryX.
    OdDgSI_UnitSystemClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSI_UnitSystemClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native side records an error instead of unwinding through the interop boundary, so this
    // check after each call is what turns that error into a managed exception; without it, the
    // failure would be lost and ret returned as if valid.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor shared by the type itself, not one tied to any instance, which
    // is why no swigCPtr is passed.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, a base call lands here and uses the explicit native entry,
    // which runs the native implementation directly; the plain entry would dispatch virtually back
    // into the managed override and recurse without end. The reflection check runs on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_isASwigExplicitOdDgSI_UnitSystemClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same explicit-versus-virtual choice as isA; a null protocolClass is passed as a zero pointer
    // through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_queryXSwigExplicitOdDgSI_UnitSystemClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgSI_UnitSystemClassInstance createObject() {
    // The native side creates the new object, and the result is wrapped through GetRXObject with
    // the same argument pattern as cast.
    OdDgSI_UnitSystemClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSI_UnitSystemClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The wrapper is built directly with true as its ownership argument, so disposing the returned
    // reference deletes its native object.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can name the native class of an object
    // before any managed wrapper exists for it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Each delegate type mirrors one native virtual method, with objects passed as IntPtr. Index N
  /// matches swigDelegateN, swigMethodTypesN and the Nth delegate argument of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSI_UnitSystemClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgSI_UnitSystemClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgSI_UnitSystemClassInstance_2();
  public delegate void SwigDelegateOdDgSI_UnitSystemClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned through these delegates are marshalled as wide-character strings, matching
  /// the LPWStr attribute on the director methods.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSI_UnitSystemClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSI_UnitSystemClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSI_UnitSystemClassInstance_6();
  public delegate int SwigDelegateOdDgSI_UnitSystemClassInstance_7();
  public delegate void SwigDelegateOdDgSI_UnitSystemClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSI_UnitSystemClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgSI_UnitSystemClassInstance_10();
  public delegate ulong SwigDelegateOdDgSI_UnitSystemClassInstance_11();
  public delegate uint SwigDelegateOdDgSI_UnitSystemClassInstance_12();
  public delegate bool SwigDelegateOdDgSI_UnitSystemClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgSI_UnitSystemClassInstance_14(uint uIndex);
  /// <summary>
  /// Property names arrive from native code as wide-character strings and are marshalled to a
  /// managed string before the override sees them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSI_UnitSystemClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSI_UnitSystemClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSI_UnitSystemClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSI_UnitSystemClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSI_UnitSystemClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSI_UnitSystemClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Native code keeps only function pointers, so these fields are what keep the delegates from
  /// being garbage-collected while the native object may still call them. A field stays null when
  /// its method is not overridden.
  /// </summary>
  private SwigDelegateOdDgSI_UnitSystemClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSI_UnitSystemClassInstance_20 swigDelegate20;

  /// <summary>
  /// Exact parameter lists used by reflection to pick one overload. For example, swigMethodTypes14
  /// {uint} and swigMethodTypes15 {string} separate the two getPropertyInstance overloads, and 18
  /// and 19 do the same for deletePropertyInstance.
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
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };

  /// <summary>
  /// Connects only what a subclass overrides. If a subclass overrides just getName, only
  /// swigDelegate4 is set and the other twenty stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSI_UnitSystemClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSI_UnitSystemClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSI_UnitSystemClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSI_UnitSystemClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSI_UnitSystemClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSI_UnitSystemClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSI_UnitSystemClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSI_UnitSystemClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSI_UnitSystemClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSI_UnitSystemClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSI_UnitSystemClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSI_UnitSystemClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSI_UnitSystemClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSI_UnitSystemClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Overloads share one method name, so the parameter list is the only thing telling
    // getPropertyInstance by index from getPropertyInstance by name.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSI_UnitSystemClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSI_UnitSystemClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSI_UnitSystemClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSI_UnitSystemClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSI_UnitSystemClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSI_UnitSystemClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSI_UnitSystemClassInstance_20(SwigDirectorMethodisEqualTo);
    // All 21 delegates go across in fixed positional order, so adding or reordering a method must
    // change the delegate types, the fields, the type arrays and this argument list together.
    TG_Db_GlobalsPINVOKE.OdDgSI_UnitSystemClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type, not on this class, matching public and non-public
    // instance methods with exactly the given parameter types.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a class Foo deriving from this one and overriding getName, DeclaringType is Foo, so the
    // result is true. Without an override, DeclaringType is this class or an ancestor, and
    // IsSubclassOf returns false because a type is not its own subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSI_UnitSystemClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the virtual queryX so the override runs, and returns the
    // raw handle of the result; a null result becomes a zero pointer via getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Hands native code the raw pointer of whatever class descriptor the override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Returns the pointer of the override's clone as a raw handle, with null becoming zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A void callback has no return value to signal failure, so every exception is caught here
    // rather than allowed to cross into native frames. OdError-family exceptions are passed on as
    // objects, and anything else goes across as its ToString text.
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

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // The override's string is marshalled back as a wide-character string.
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
  /// Wrapped the same way as copyFrom, so a failing override reaches native code as a native error
  /// rather than a managed exception.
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

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The lambda lets each catch block end in throw, so every path either returns a pointer or
    // throws, as a Func<IntPtr> requires.
    return ((Func<IntPtr>)(() => {
      try {
        // A null reference from the override becomes a zero handle, which native code receives as
        // a null pointer.
        HandleRef res = OdDgECClassReference.getCPtr(getECClassReference());
        return res.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming attribute is wrapped with false as the second constructor argument, so
    // disposing this temporary wrapper does not delete the attribute passed in by native code;
    // getDefaultClassReference passes true for its own result instead.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based lookup, wrapped like getECClassReference; an override that returns null yields a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef res = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return res.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Name-based lookup; the name comes in already marshalled from a wide-character string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef res = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return res.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      }
      catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Same non-owning wrap as addPropertyInstance, so the native property instance stays with its
    // caller.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index goes through unchanged, and only the pointer is wrapped, with the same non-owning
    // argument.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // The name overload and the uint overload are told apart by their type arrays, not by name.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The argument goes through GetRXObject with true, false, while the copyFrom and queryX
    // callbacks wrap their arguments with false, false.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }
}

}
