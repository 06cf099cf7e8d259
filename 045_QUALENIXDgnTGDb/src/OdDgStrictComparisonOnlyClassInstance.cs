/*
 * Wraps a native strict-comparison-only EC class instance in a managed object and forwards each
 * call through TG_Db_GlobalsPINVOKE entry points. The static members call native functions
 * directly, and every call checks afterwards for a pending native exception and throws it in
 * managed code. isA and queryX use reflection to see whether a managed subclass overrides them,
 * and pick the matching native entry. SwigDirectorConnect gives native code one delegate per
 * overridable method that a subclass actually overrides. Each delegate turns native pointers into
 * managed wrappers, calls the managed method, and returns a raw handle or value.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Dgn.TG_Db {
public class OdDgStrictComparisonOnlyClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class keeps its own upcast
  /// pointer, so the two may differ in address. Wrapping it in a HandleRef keeps this wrapper
  /// reachable for the length of each native call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgStrictComparisonOnlyClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgStrictComparisonOnlyClassInstance obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed code dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from deleting the same native object at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose, or one reached again
          // through the base, skips deletion.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgStrictComparisonOnlyClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so getCPtr afterwards yields a
        // zero handle and the null check above short-circuits a second pass.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose always runs, inside the lock, so the base can release its own upcast
      // pointer even when this class had nothing to free.
      base.Dispose(disposing);
    }
  }

  public static new OdDgStrictComparisonOnlyClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgStrictComparisonOnlyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgStrictComparisonOnlyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native side records an exception instead of unwinding through managed frames. It is
    // checked only after the call and rethrown here, so the wrapper built just before is discarded
    // on failure.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret;
    // When a subclass declares its own isA, the explicit entry is called, which by its name
    // targets this class's own implementation. Otherwise the ordinary virtual entry is used. The
    // same choice is made in queryX with swigMethodTypes0.
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_isASwigExplicitOdDgStrictComparisonOnlyClassInstance(swigCPtr), false, true); 
    else
      ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret;
    // A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_queryXSwigExplicitOdDgStrictComparisonOnlyClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
    else
      ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDgStrictComparisonOnlyClassInstance createObject() {
    OdDgStrictComparisonOnlyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgStrictComparisonOnlyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDgECClassReference getDefaultClassReference() {
    // The returned pointer is wrapped directly by the OdDgECClassReference constructor. It gets
    // true as the second argument, the slot this class's own constructor uses for cMemoryOwn.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer and needs no wrapper instance, so it can name the native class of an
    // object before any managed object is built for it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Delegate N matches native callback slot N, swigDelegateN and swigMethodTypesN. The three
  /// string-returning ones marshal their result as a wide string, and the string parameters in 15
  /// and 18 are marshalled the same way.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgStrictComparisonOnlyClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgStrictComparisonOnlyClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgStrictComparisonOnlyClassInstance_2();
  public delegate void SwigDelegateOdDgStrictComparisonOnlyClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStrictComparisonOnlyClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStrictComparisonOnlyClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStrictComparisonOnlyClassInstance_6();
  public delegate int SwigDelegateOdDgStrictComparisonOnlyClassInstance_7();
  public delegate void SwigDelegateOdDgStrictComparisonOnlyClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgStrictComparisonOnlyClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgStrictComparisonOnlyClassInstance_10();
  public delegate ulong SwigDelegateOdDgStrictComparisonOnlyClassInstance_11();
  public delegate uint SwigDelegateOdDgStrictComparisonOnlyClassInstance_12();
  public delegate bool SwigDelegateOdDgStrictComparisonOnlyClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgStrictComparisonOnlyClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgStrictComparisonOnlyClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgStrictComparisonOnlyClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStrictComparisonOnlyClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStrictComparisonOnlyClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgStrictComparisonOnlyClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgStrictComparisonOnlyClassInstance_20(IntPtr pObj);

  /// <summary>
  /// The delegates are stored in fields so the garbage collector does not reclaim them while native
  /// code holds function pointers made from them. Slots for methods a subclass does not override
  /// stay null.
  /// </summary>
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_0 swigDelegate0;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_1 swigDelegate1;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_2 swigDelegate2;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_3 swigDelegate3;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_4 swigDelegate4;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_5 swigDelegate5;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_6 swigDelegate6;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_7 swigDelegate7;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_8 swigDelegate8;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_9 swigDelegate9;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_10 swigDelegate10;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_11 swigDelegate11;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_12 swigDelegate12;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_13 swigDelegate13;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_14 swigDelegate14;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_15 swigDelegate15;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_16 swigDelegate16;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_17 swigDelegate17;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_18 swigDelegate18;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_19 swigDelegate19;
  SwigDelegateOdDgStrictComparisonOnlyClassInstance_20 swigDelegate20;

  /// <summary>
  /// Each delegate is created only when the runtime type overrides the matching method, so native
  /// code is handed null for the rest. The order of arguments to director_connect must follow the
  /// slot numbers, because position is the only link between a delegate and its native method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, and each is checked separately. The uint parameter
    // list selects one and the string list the other, so overriding only one of them connects only
    // that slot. setPropertyInstance and deletePropertyInstance below are handled the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgStrictComparisonOnlyClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgStrictComparisonOnlyClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup asks for the method with exactly the given parameter types, public or not. The
    // result is the most-derived declaration visible on the runtime type.
    var methodInfo = this.GetType()
      .GetMethod(methodName,
          System.Reflection.BindingFlags.Instance |
          System.Reflection.BindingFlags.Public |
          System.Reflection.BindingFlags.NonPublic,
          null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared here or in a base class gives false, and only
    // an override in a managed subclass gives true. For example, a subclass that overrides getName
    // yields that subclass as DeclaringType, which is true. A plain instance yields this class,
    // which is false. The method must exist with those parameter types, because a null methodInfo
    // would throw here.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgStrictComparisonOnlyClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming class pointer is wrapped before the managed queryX runs. The result goes back
    // as a raw handle, and a null result becomes IntPtr.Zero through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // The clone returned by the managed override is handed back only as a raw handle, and the
    // managed wrapper that held it is not kept here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // Every exception is caught here and re-raised as a native error, so no managed exception
      // propagates out to the native caller. Specific OdError kinds go through
      // throw_native_OdError, and anything else is passed as its ToString text.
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

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // The string goes to native code as a wide string per the return attribute. A null result from
    // the override is handed over as it is.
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
    try {
      // Uses the same exception conversion as copyFrom. A setter returns nothing, so the catch
      // blocks need no value afterwards.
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
    // The body sits in an immediately invoked Func so that every catch can re-raise natively and
    // still end in a throw. A lambda that returns a value must return or throw on every path. On
    // success, the native side receives the raw handle of the returned class reference.
    return ((System.Func<IntPtr> )(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // The ulong passes through unchanged to the native caller. Only the methods that return
    // pointers or take no strings need conversion.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native attribute pointer is wrapped with false as the second argument, the same slot
    // this class uses for cMemoryOwn. The wrapper lives only for the duration of the managed call.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Same pattern as getECClassReference. The index is passed through untouched, so range
    // handling is left to the overriding getPropertyInstance.
    return ((System.Func<IntPtr> )(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The wide-string name has already been marshalled to a managed string before this runs.
    // Lookup rules, such as what an unknown name returns, come from the override.
    return ((System.Func<IntPtr> )(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // This overload takes only the property instance. The indexed overload below takes the
    // position first, matching swigMethodTypes17.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Deletion by name. Slot 19 below deletes by index, and reflection tells the two apart only by
    // the string or uint parameter type.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object is wrapped as an OdDgECCustomClassInstance, the parameter type listed in
    // swigMethodTypes20. It is wrapped with true as the second GetRXObject argument, whereas
    // queryX and copyFrom pass false there.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Exact parameter lists for each overridable method, indexed like the delegates. An empty array
  /// selects the parameterless overload, and a wrong type here would make reflection look for an
  /// overload that is not there.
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
  /// <summary>
  /// The order matters: the lookup matches setPropertyInstance(uint, OdDgECPropertyInstance) and
  /// not the single-argument form in slot 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}
}
