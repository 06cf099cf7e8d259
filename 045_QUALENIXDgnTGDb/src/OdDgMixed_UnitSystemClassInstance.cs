/*
 * Wraps a native mixed unit-system class instance for managed code. Static factories, casts and
 * virtual queries go to TG_Db_GlobalsPINVOKE entry points, and after each call any pending native
 * exception is rethrown in managed code. The wrapper keeps its raw native pointer in swigCPtr, and
 * Dispose releases it when the wrapper owns it. Managed subclasses may override virtual members:
 * SwigDirectorConnect finds those overrides by reflection and gives matching delegates to the
 * native side. Native callbacks then arrive in the SwigDirectorMethod members, which wrap
 * pointers, call the overridable method and return handles or report failures back to native code.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgMixed_UnitSystemClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw pointer to the native object as this type. It becomes IntPtr.Zero once Dispose has run,
  /// which is how a second Dispose call knows there is nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

/// <summary>
/// The base class receives the pointer after the native upcast, while this class keeps the original
/// cPtr. cMemoryOwn decides whether Dispose deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgMixed_UnitSystemClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
/// <summary>
/// Returns a zero handle for a null wrapper, so callers can pass a missing object to native code as
/// a null pointer instead of throwing.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgMixed_UnitSystemClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock so two threads cannot both see an owned, non-zero handle and delete the
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated or reentrant
        // Dispose will not delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgMixed_UnitSystemClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls through this
        // wrapper pass a null pointer. The base wrapper is then disposed last.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to view pObj as this type and wraps the pointer it returns. A null pObj is
  /// passed as a zero handle through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgMixed_UnitSystemClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgMixed_UnitSystemClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMixed_UnitSystemClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded as a pending exception rather than thrown across the boundary.
    // This check turns them into a managed throw before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor of the native type, wrapped as an OdRxClass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit native entry is called instead of the virtual one.
  /// This lets a base.isA() call inside the override reach the native implementation instead of
  /// dispatching back into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_isASwigExplicitOdDgMixed_UnitSystemClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. The protocol class goes to native code as a
  /// raw handle, and a null one becomes a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_queryXSwigExplicitOdDgMixed_UnitSystemClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and returns it wrapped through GetRXObject.
  /// </summary>
  public static OdDgMixed_UnitSystemClassInstance createObject() {
    OdDgMixed_UnitSystemClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMixed_UnitSystemClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdDgECClassReference wrapper is built directly from the native result with its
  /// flag set to true.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native class name for a raw pointer, with pending native exceptions rethrown as in
  /// the other static calls.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the native side. The number in each delegate name matches both its
  /// swigDelegate field and its swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgMixed_UnitSystemClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgMixed_UnitSystemClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgMixed_UnitSystemClassInstance_2();
  public delegate void SwigDelegateOdDgMixed_UnitSystemClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results are marshalled to native code as UTF-16 wide-character pointers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMixed_UnitSystemClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMixed_UnitSystemClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMixed_UnitSystemClassInstance_6();
  public delegate int SwigDelegateOdDgMixed_UnitSystemClassInstance_7();
  public delegate void SwigDelegateOdDgMixed_UnitSystemClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgMixed_UnitSystemClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgMixed_UnitSystemClassInstance_10();
  public delegate ulong SwigDelegateOdDgMixed_UnitSystemClassInstance_11();
  public delegate uint SwigDelegateOdDgMixed_UnitSystemClassInstance_12();
  public delegate bool SwigDelegateOdDgMixed_UnitSystemClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgMixed_UnitSystemClassInstance_14(uint uIndex);
  /// <summary>
  /// Property names arrive from native code as wide-character strings and are converted to managed
  /// strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgMixed_UnitSystemClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMixed_UnitSystemClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMixed_UnitSystemClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMixed_UnitSystemClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMixed_UnitSystemClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgMixed_UnitSystemClassInstance_20(IntPtr pObj);

  /// <summary>
  /// The delegates are kept in instance fields so the garbage collector does not collect them while
  /// native code still holds function pointers to them.
  /// </summary>
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgMixed_UnitSystemClassInstance_20 swigDelegate20;

  /// <summary>
  /// Creates a delegate only for each virtual method that a subclass actually overrides and leaves
  /// the others null. For example, a subclass that overrides only getName sets swigDelegate4 and
  /// nothing else.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart by their parameter types:
    // swigMethodTypes14 takes a uint index and swigMethodTypes15 takes a string name.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgMixed_UnitSystemClassInstance_20(SwigDirectorMethodisEqualTo);
    // All 21 delegates are passed in fixed positions 0 to 20, so this argument order must match
    // the native connect signature exactly.
    TG_Db_GlobalsPINVOKE.OdDgMixed_UnitSystemClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the most-derived public or non-public instance method with exactly these parameter
  /// types. IsSubclassOf is false for this class itself, so the result is true only when the method
  /// is declared in a strict subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgMixed_UnitSystemClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native protocol class pointer is wrapped, handed to the possibly overridden queryX, and
  /// the result goes back as a raw handle, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the clone produced by the managed clone() call.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Any managed exception is caught here and reported to native code, so it never unwinds through
  /// the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db.TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db.TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db.TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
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

  /// <summary>
  /// The value is returned unchanged. Any exception thrown by getLocalIndex is not caught in this
  /// wrapper.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same catch-and-report chain as copyFrom. OdEdEmptyInput and OdEdOtherInput are listed
  /// before OdError so that each one is matched by its own clause.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db.TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db.TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db.TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The call runs inside an immediately invoked Func so that a try/catch can still produce a
  /// handle value from an expression.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return (
      new System.Func<System.IntPtr>( () => {
          try {
          return OdDgECClassReference.getCPtr(getECClassReference()).Handle; 
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          // Every catch path must end in a throw or return. After reporting the error to native
          // code, the exception is rethrown here.
          throw ex;
        }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (System.Exception ex) {
          TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
          
          throw ex;
        }

      }
    )()
    );
  }

  /// <summary>
  /// The schema id is passed back as a plain unsigned 64-bit value.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute pointer is wrapped in a new OdDgECPropertyInstance with false as its flag
  /// before the managed override receives it.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Converts the index lookup to a raw handle. Errors are reported to native code and then
  /// rethrown, in the same way as in getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (
      new System.Func<System.IntPtr>( () => {
          try {
          return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; 
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (System.Exception ex) {
          TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
          
          throw ex;
        }

      }
    )()
    );
  }

  /// <summary>
  /// Looks up by name instead of index. The error handling is the same as in the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (
      new System.Func<System.IntPtr>( () => {
          try {
          return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; 
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          
          throw ex;
        }
            catch (System.Exception ex) {
          TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
          
          throw ex;
        }

      }
    )()
    );
  }

  /// <summary>
  /// Wraps the native property instance with a false flag, as addPropertyInstance does, before
  /// calling the managed setter.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-based setter. The uint index is forwarded unchanged together with the wrapped property
  /// instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Forwards the marshalled name to deletePropertyInstance and returns its result directly.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The compared object is wrapped as OdDgECCustomClassInstance through GetRXObject with flags
  /// true and false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter-type lists used for reflection. An empty array selects the parameterless overload,
  /// and index i belongs to swigDelegate i.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
  /// <summary>
  /// Two-element list that matches the index-plus-instance overload of setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
  /// <summary>
  /// isEqualTo overrides are detected only when their parameter is exactly
  /// OdDgECCustomClassInstance.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
}
}
