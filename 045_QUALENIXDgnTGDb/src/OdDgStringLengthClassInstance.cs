/*
 * Wraps a native string-length class instance so managed code can create it, cast to it, read and
 * write its minimum and maximum as 64-bit integers, and dispose it. Each public call forwards the
 * stored native handle through TG_Db_GlobalsPINVOKE and then rethrows any error the native side
 * left pending. In the other direction, SwigDirectorConnect uses reflection to find which virtual
 * methods a managed subclass declares, and hands native code one delegate slot per method. Each
 * SwigDirectorMethod callback wraps raw pointers, calls the managed method, and converts the
 * result or any exception back. Type arrays, delegate fields and delegate types share one index
 * per method.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgStringLengthClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Keeps this class's own native pointer for its calls; the base class was given the upcast
  /// pointer instead, so the two can hold different addresses.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per virtual method, numbered to match swigMethodTypesN and delegate type N. A slot
  /// stays null unless SwigDirectorConnect finds a subclass declaration. Holding the delegate in a
  /// field keeps it reachable for as long as this object is, while native code may still call it.
  /// </summary>
  private SwigDelegateOdDgStringLengthClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgStringLengthClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgStringLengthClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgStringLengthClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgStringLengthClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgStringLengthClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgStringLengthClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgStringLengthClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgStringLengthClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgStringLengthClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgStringLengthClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgStringLengthClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgStringLengthClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgStringLengthClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgStringLengthClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgStringLengthClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgStringLengthClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgStringLengthClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgStringLengthClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgStringLengthClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgStringLengthClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgStringLengthClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgStringLengthClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgStringLengthClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgStringLengthClassInstance_24 swigDelegate24;


  private object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer converted by the upcast entry point, along with
  /// cMemoryOwn. swigCPtr stores cPtr unconverted.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgStringLengthClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for obj. A null wrapper yields a handle holding IntPtr.Zero, so
  /// null reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgStringLengthClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this stops two threads from both passing the checks below. Example: the first call
  /// with owned memory clears swigCMemOwn, deletes the native object and zeroes the handle. A
  /// second call finds Handle zero and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the delete call so this wrapper never issues the delete twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgStringLengthClassInstance(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory. Later calls through swigCPtr then
        // pass a null handle instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including repeated calls and non-owning wrappers.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps the resulting pointer; a null pObj is
  /// passed as IntPtr.Zero via getCPtr. GetRXObject gets true, true here, as in createObject, while
  /// desc, isA and queryX pass false, true.
  /// </summary>
  public static OdDgStringLengthClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgStringLengthClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgStringLengthClassInstance>(TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
// Native code records errors rather than throwing across the boundary. This check turns a recorded
// error into a managed exception before ret is returned.
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static class descriptor fetched without any instance, in contrast to isA, which asks this
  /// object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_desc(), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that declares its own isA, the explicitly named native entry
  /// point is called instead of the plain one. That variant runs the native class's own
  /// implementation. As a result, an override that calls base.isA() gets the native answer instead
  /// of being routed back into itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_isASwigExplicitOdDgStringLengthClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_isA(swigCPtr), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice as isA, keyed on whether a subclass declares queryX(OdRxClass). A null
  /// protocolClass reaches native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_queryXSwigExplicitOdDgStringLengthClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and wraps it, with the same GetRXObject arguments as cast.
  /// </summary>
  public static OdDgStringLengthClassInstance createObject() {
    OdDgStringLengthClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgStringLengthClassInstance>(TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_createObject(), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the minimum from the native object on every call; this wrapper caches nothing.
  /// </summary>
  public virtual long getMin() {
    long ret = TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_getMin(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged. This wrapper makes no comparison with getMax, so it
  /// enforces no ordering between the two.
  /// </summary>
  public virtual void setMin(long iValue) {
    TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_setMin(swigCPtr, iValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getMin for the maximum; the two share no managed state.
  /// </summary>
  public virtual long getMax() {
    long ret = TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_getMax(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setMin. A native error recorded during the call surfaces as an exception on the next
  /// line.
  /// </summary>
  public virtual void setMax(long iValue) {
    TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_setMax(swigCPtr, iValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. The returned pointer is wrapped with true as the second
  /// constructor argument.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_getDefaultClassReference(), true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it works on pointers that have not been wrapped.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_getRealClassName(ptr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for methods whose declaring type on the runtime type is a subclass,
  /// leaving the rest null, then passes all 25 slots to native code. Example: a subclass that
  /// declares only getMin and setMin fills slots 21 and 22, and the other 23 stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgStringLengthClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgStringLengthClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgStringLengthClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgStringLengthClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgStringLengthClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgStringLengthClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgStringLengthClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgStringLengthClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgStringLengthClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgStringLengthClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgStringLengthClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgStringLengthClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgStringLengthClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgStringLengthClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance each appear twice. Their
    // separate type arrays, such as 14 (uint) and 15 (string), select the matching overload, so
    // each slot checks only its own overload.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgStringLengthClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgStringLengthClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgStringLengthClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgStringLengthClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgStringLengthClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgStringLengthClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgStringLengthClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getMin", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgStringLengthClassInstance_21(SwigDirectorMethodgetMin);
    if (SwigDerivedClassHasMethod("setMin", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgStringLengthClassInstance_22(SwigDirectorMethodsetMin);
    if (SwigDerivedClassHasMethod("getMax", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgStringLengthClassInstance_23(SwigDirectorMethodgetMax);
    if (SwigDerivedClassHasMethod("setMax", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgStringLengthClassInstance_24(SwigDirectorMethodsetMax);
    // Argument order must follow the delegate numbering, because native code receives slot N in
    // position N.
    TG_Db_GlobalsPINVOKE.OdDgStringLengthClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type, public or not, whose parameters exactly
  /// match methodTypes. Returns true only when that method's declaring type is a strict subclass.
  /// Example: if Derived declares getMin, its DeclaringType is Derived and the result is true.
  /// getMax resolves to this class, and IsSubclassOf on the same type is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgStringLengthClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callbacks arrive here with raw pointers. Each pointer is wrapped, the virtual managed
  /// method runs, and the returned wrapper goes back as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// If the managed isA returns null, getCPtr yields IntPtr.Zero, so native code receives a null
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions from the managed method and pass each to a TG_Db_Globals
  /// helper. Catch clauses are tried top to bottom, and System.Exception comes last so any other
  /// type is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string as a null-terminated UTF-16 pointer, matching the
  /// declaration of delegate type 4.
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
  /// Callbacks without a try block return the managed result directly, so an exception thrown there
  /// is not caught in this method.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch order as copyFrom; nothing is rethrown, so the helper call is the last step on each
  /// error path.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch rethrows after calling the helper. A method that returns
  /// a value must end every path with a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      { HandleRef __ret = OdDgECClassReference.getCPtr(getECClassReference()); return __ret.Handle; }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Each call wraps the incoming pointer in a new OdDgECPropertyInstance before invoking the
    // managed method.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      { HandleRef __ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return __ret.Handle; }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// This string overload shares its name with the uint overload above; the two are told apart only
  /// by parameter type.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      { HandleRef __ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return __ret.Handle; }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index comes first, matching swigMethodTypes17, which lists uint before
  /// OdDgECPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Converts to OdDgECCustomClassInstance, the type in swigMethodTypes20. It passes true, false to
  /// GetRXObject, where queryX and copyFrom pass false, false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private long SwigDirectorMethodgetMin() {
    return getMin();
  }

  /// <summary>
  /// Same catch order as copyFrom, so an exception from a subclass setMin goes to a helper instead
  /// of leaving this callback.
  /// </summary>
  private void SwigDirectorMethodsetMin(long iValue) {
    try {
      setMin(iValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private long SwigDirectorMethodgetMax() {
    return getMax();
  }

  /// <summary>
  /// Mirrors the setMin callback for the maximum.
  /// </summary>
  private void SwigDirectorMethodsetMax(long iValue) {
    try {
      setMax(iValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter signatures for SwigDerivedClassHasMethod; an empty array selects the parameterless
  /// overload. Entry N must stay aligned with delegate slot N and
  /// SwigDelegateOdDgStringLengthClassInstance_N.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private Type[] swigMethodTypes1 = new Type[]{  };
  static private Type[] swigMethodTypes2 = new Type[]{  };
  static private Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private Type[] swigMethodTypes4 = new Type[]{  };
  static private Type[] swigMethodTypes5 = new Type[]{  };
  static private Type[] swigMethodTypes6 = new Type[]{  };
  static private Type[] swigMethodTypes7 = new Type[]{  };
  static private Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  static private Type[] swigMethodTypes9 = new Type[]{  };
  static private Type[] swigMethodTypes10 = new Type[]{  };
  static private Type[] swigMethodTypes11 = new Type[]{  };
  static private Type[] swigMethodTypes12 = new Type[]{  };
  static private Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  static private Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  static private Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  static private Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  static private Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  static private Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  static private Type[] swigMethodTypes21 = new Type[]{  };
  static private Type[] swigMethodTypes22 = new Type[]{ typeof(long) };
  static private Type[] swigMethodTypes23 = new Type[]{  };
  static private Type[] swigMethodTypes24 = new Type[]{ typeof(long) };

  /// <summary>
  /// Native-facing signatures: objects cross as IntPtr and strings as LPWStr. Scalars keep their C#
  /// types, such as long for the bounds and uint for indexes.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgStringLengthClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgStringLengthClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgStringLengthClassInstance_2();
  public delegate void SwigDelegateOdDgStringLengthClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStringLengthClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStringLengthClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgStringLengthClassInstance_6();
  public delegate int SwigDelegateOdDgStringLengthClassInstance_7();
  public delegate void SwigDelegateOdDgStringLengthClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgStringLengthClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgStringLengthClassInstance_10();
  public delegate ulong SwigDelegateOdDgStringLengthClassInstance_11();
  public delegate uint SwigDelegateOdDgStringLengthClassInstance_12();
  public delegate bool SwigDelegateOdDgStringLengthClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgStringLengthClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgStringLengthClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgStringLengthClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStringLengthClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgStringLengthClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgStringLengthClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgStringLengthClassInstance_20(IntPtr pObj);
  /// <summary>
  /// Types 21 to 24 carry the minimum and maximum this class adds; 0 to 20 cover methods it
  /// inherits or overrides.
  /// </summary>
  public delegate long SwigDelegateOdDgStringLengthClassInstance_21();
  public delegate void SwigDelegateOdDgStringLengthClassInstance_22(long iValue);
  public delegate long SwigDelegateOdDgStringLengthClassInstance_23();
  public delegate void SwigDelegateOdDgStringLengthClassInstance_24(long iValue);
}

}
