/*
 * Wraps a native detailing-symbol proxy reference behind a managed class. Each method forwards to
 * TG_Db_GlobalsPINVOKE with the held native pointer, then checks whether the native side left a
 * pending exception and throws it on the managed side. The parameterless constructor also works in
 * the other direction: for each of queryX, isA, copyFrom, getType, getTypeByte, setTypeByte,
 * getProxyData and setProxyData that a managed subclass overrides, it hands native code a delegate
 * that calls that override. The overridable wrappers isA and queryX call a separate SwigExplicit
 * native entry when the runtime type overrides them.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

public class OdDgDetailingSymbolProxyReference : OdDgDetailingSymbolReference {
  /// <summary>
  /// Pointer to this class's native object, kept apart from the base class's pointer, which
  /// receives the upcast address instead; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDetailingSymbolProxyReference(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolProxyReference obj) {
    // A null wrapper becomes a zero handle, so callers can pass it to native functions as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
    // The lock, together with clearing the owner flag before the delete, means the native object
    // is deleted at most once even if Dispose runs more than once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolProxyReference(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so a second Dispose skips the
        // delete branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDgDetailingSymbolProxyReference cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts the given object's pointer through the native cast and wraps the result as this
    // type.
    OdDgDetailingSymbolProxyReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolProxyReference>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls cannot throw across the boundary, so errors are recorded as pending and raised
    // here right after the call returns; every wrapper below repeats this check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // For a subclass that overrides isA, the SwigExplicit entry is called so the native side runs
    // its own implementation; the other entry could dispatch back into the managed override.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_isASwigExplicitOdDgDetailingSymbolProxyReference(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA: the SwigExplicit entry is called when the runtime type
    // overrides queryX.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_queryXSwigExplicitOdDgDetailingSymbolProxyReference(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public new static OdDgDetailingSymbolProxyReference createObject() {
    // Creates a new native instance through the class's factory and wraps it as this type.
    OdDgDetailingSymbolProxyReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolProxyReference>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public virtual void setTypeByte(byte utypeByte) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_setTypeByte(swigCPtr, utypeByte);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData getProxyData() {
    // Wraps the native result in a new OdBinaryData, passing true as its second argument.
    QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData ret = new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_getProxyData(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public virtual void setProxyData(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData binData) {
    // Passes the raw address from OdBinaryData.getCPtr rather than the HandleRef itself.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_setProxyData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(binData).Handle);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(System.IntPtr ptr) {
    // Asks the native side for the class name of the object at ptr.
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// One delegate signature per callback slot, numbered 0 to 7 in the same order as the
  /// swigMethodTypes arrays and the director_connect arguments.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDgDetailingSymbolProxyReference_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDgDetailingSymbolProxyReference_1();
  public delegate void SwigDelegateOdDgDetailingSymbolProxyReference_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDgDetailingSymbolProxyReference_3();
  public delegate byte SwigDelegateOdDgDetailingSymbolProxyReference_4();
  public delegate void SwigDelegateOdDgDetailingSymbolProxyReference_5(byte utypeByte);
  public delegate System.IntPtr SwigDelegateOdDgDetailingSymbolProxyReference_6();
  public delegate void SwigDelegateOdDgDetailingSymbolProxyReference_7(System.IntPtr binData);

  /// <summary>
  /// Creates and owns a new native object, then connects callbacks; the exception check comes first
  /// so a failed creation does not reach SwigDirectorConnect.
  /// </summary>
  public OdDgDetailingSymbolProxyReference() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolProxyReference(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Uses swigCPtr, which the chained constructor has already set.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for a method the runtime type overrides; for the others the field
    // stays null and is passed to director_connect as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolProxyReference_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolProxyReference_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolProxyReference_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolProxyReference_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getTypeByte", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolProxyReference_4(SwigDirectorMethodgetTypeByte);
    if (SwigDerivedClassHasMethod("setTypeByte", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolProxyReference_5(SwigDirectorMethodsetTypeByte);
    if (SwigDerivedClassHasMethod("getProxyData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolProxyReference_6(SwigDirectorMethodgetProxyData);
    if (SwigDerivedClassHasMethod("setProxyData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolProxyReference_7(SwigDirectorMethodsetProxyData);
    // Hands all eight slots to the native object in their fixed order.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolProxyReference_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type with the exact parameter types, including non-public
    // instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, if class Mine derives from this class and overrides isA, DeclaringType is Mine
    // and the result is true; if it does not, DeclaringType is this class, which is not a subclass
    // of itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolProxyReference));
    return hasDerivedMethod;
  }


  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    // Native-to-managed callback: wraps the incoming class pointer, calls the managed override and
    // returns the raw address of the result.
    return  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    // Exceptions are caught here, not left to cross into native code; each one is reported to the
    // native side.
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

  private global::System.Int32 SwigDirectorMethodgetType() {
    // The result is cast to int to fit the callback's Int32 return type.
    return (int) getType();
  }

  private byte SwigDirectorMethodgetTypeByte() {
    return getTypeByte();
  }

  private void SwigDirectorMethodsetTypeByte(byte utypeByte) {
    try {
      setTypeByte(utypeByte);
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

  private IntPtr SwigDirectorMethodgetProxyData() {
    // The body runs as a lambda returning IntPtr because every path must yield a value: each catch
    // block reports the error to the native side and then has to throw.
    return (IntPtr) new System.Func<IntPtr>(() => {
      try {
        // Returns the address of the OdBinaryData produced by the override.
        HandleRef returnValue = QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(getProxyData());
        return returnValue.Handle;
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
    })();
  }

  private void SwigDirectorMethodsetProxyData(System.IntPtr binData) {
    try {
      // Wraps the native buffer with false as the second argument, unlike getProxyData, which
      // passes true.
      setProxyData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(binData, false));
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
  /// Parameter lists used by SwigDerivedClassHasMethod to find each overridable method; the index
  /// matches the delegate and slot number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(byte) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  /// <summary>
  /// The delegates are kept in instance fields so they stay referenced for as long as this wrapper
  /// exists.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolProxyReference_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolProxyReference_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolProxyReference_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolProxyReference_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolProxyReference_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolProxyReference_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolProxyReference_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolProxyReference_7 swigDelegate7;

  private object locker = new object();
}
}
