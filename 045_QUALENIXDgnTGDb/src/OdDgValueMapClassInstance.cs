/*
 * Wraps a native value-map class instance behind a managed class: an EC class instance holding an
 * integer value and a display string. Each call passes the held native pointer to a P/Invoke entry
 * point, then rethrows any exception the native side left pending. Dispose deletes the native
 * object only when the wrapper owns it. Subclasses may override the virtual methods: reflection
 * finds which overrides exist, a delegate for each is handed to the native object, and private
 * bridge methods turn native arguments into wrappers, call the override, and turn its result or
 * exception back into native form.
 */
namespace QUALENIX.Dgn.TG_Db {
using global::System;
using global::System.Runtime.InteropServices;

/** <para>
Defines a MapValue custom ECClass instance.
</para>
Corresponding C++ library: TG_Db
<group OdDg_Classes> */
public class OdDgValueMapClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer that every call on this wrapper passes on; the HandleRef keeps this object
  /// reachable for the length of a native call. Dispose replaces it with a zero handle, which later
  /// Dispose calls check before deleting anything.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate slot per overridable method, numbered like the swigMethodTypes arrays and
  /// delegate types further down; a slot stays null unless the runtime type overrides that method.
  /// Keeping the delegates in fields keeps them alive while native code holds function pointers
  /// made from them, since a collected delegate would leave those pointers dangling.
  /// </summary>
  SwigDelegateOdDgValueMapClassInstance_0 swigDelegate0;
  SwigDelegateOdDgValueMapClassInstance_1 swigDelegate1;
  SwigDelegateOdDgValueMapClassInstance_2 swigDelegate2;
  SwigDelegateOdDgValueMapClassInstance_3 swigDelegate3;
  SwigDelegateOdDgValueMapClassInstance_4 swigDelegate4;
  SwigDelegateOdDgValueMapClassInstance_5 swigDelegate5;
  SwigDelegateOdDgValueMapClassInstance_6 swigDelegate6;
  SwigDelegateOdDgValueMapClassInstance_7 swigDelegate7;
  SwigDelegateOdDgValueMapClassInstance_8 swigDelegate8;
  SwigDelegateOdDgValueMapClassInstance_9 swigDelegate9;
  SwigDelegateOdDgValueMapClassInstance_10 swigDelegate10;
  SwigDelegateOdDgValueMapClassInstance_11 swigDelegate11;
  SwigDelegateOdDgValueMapClassInstance_12 swigDelegate12;
  SwigDelegateOdDgValueMapClassInstance_13 swigDelegate13;
  SwigDelegateOdDgValueMapClassInstance_14 swigDelegate14;
  SwigDelegateOdDgValueMapClassInstance_15 swigDelegate15;
  SwigDelegateOdDgValueMapClassInstance_16 swigDelegate16;
  SwigDelegateOdDgValueMapClassInstance_17 swigDelegate17;
  SwigDelegateOdDgValueMapClassInstance_18 swigDelegate18;
  SwigDelegateOdDgValueMapClassInstance_19 swigDelegate19;
  SwigDelegateOdDgValueMapClassInstance_20 swigDelegate20;
  SwigDelegateOdDgValueMapClassInstance_21 swigDelegate21;
  SwigDelegateOdDgValueMapClassInstance_22 swigDelegate22;
  SwigDelegateOdDgValueMapClassInstance_23 swigDelegate23;
  SwigDelegateOdDgValueMapClassInstance_24 swigDelegate24;
  object locker = new object();

  /// <summary>
  /// Takes an existing native pointer. The base class receives it upcast to its own type, while
  /// this class keeps the pointer as given; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgValueMapClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass a null argument straight into a
  /// native call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgValueMapClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two threads cannot both delete the native object. The
  /// ownership flag is cleared before the delete and the handle zeroed after it, so a second call
  /// finds a zero handle and only reaches the base Dispose; a wrapper that never owned its pointer
  /// just drops the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgValueMapClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Has the native side cast any runtime object to this type and wraps the result. Like every
  /// wrapper call here, it checks for a pending exception right after the native call, so an error
  /// raised natively surfaces as a managed exception before a result is returned.
  /// </summary>
  public static OdDgValueMapClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
QUALENIX.Dgn.TG_Db.OdDgValueMapClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgValueMapClassInstance>(TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
}

  /// <summary>
  /// Returns the runtime class descriptor for this type itself and needs no instance, whereas isA
  /// reports the class of the actual object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_desc(), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
}

  /// <summary>
  /// If the runtime type overrides isA, this calls the explicit native entry point for this class's
  /// own implementation instead of the virtual one, so a subclass calling base.isA() is not routed
  /// back into its own override; otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_isASwigExplicitOdDgValueMapClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_isA(swigCPtr), false, true);
  if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

  /// <summary>
  /// Picks the explicit or the ordinary native entry point the same way isA does, and passes the
  /// protocol class as a native handle, which is zero when protocolClass is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_queryXSwigExplicitOdDgValueMapClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
  if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

  /// <summary>
  /// Creates a new native instance and returns a wrapper for it.
  /// </summary>
  public static OdDgValueMapClassInstance createObject() {
OdDgValueMapClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgValueMapClassInstance>(TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_createObject(), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
}

  /// <summary>
  /// Virtual, so a subclass may override it; once the override's delegate is connected, native
  /// callers reach the override through SwigDirectorMethodgetDisplayString.
  /// </summary>
  public virtual string getDisplayString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_getDisplayString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is passed to the native setter as given, and a failure raised natively comes back
  /// as the pending exception thrown on the next line.
  /// </summary>
  public virtual void setDisplayString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_setDisplayString(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the integer value held by the native instance; overridable in the same way as
  /// getDisplayString.
  /// </summary>
  public virtual int getValue() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_getValue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the integer value in the native instance; a native failure is rethrown after the call.
  /// </summary>
  public virtual void setValue(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_setValue(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance; it wraps the native default class reference in a new
  /// OdDgECClassReference, passing true as its second constructor argument.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_getDefaultClassReference(), true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
}

  /// <summary>
  /// Reads the class name of the native object at a raw pointer, so no wrapper has to exist for it
  /// first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 25 slots, creates a delegate only when the runtime type overrides that method,
  /// then passes all slots to the native object in one call, with null in each slot that has no
  /// override. The two getPropertyInstance, setPropertyInstance and deletePropertyInstance
  /// overloads are tested separately through their own type arrays, so a subclass can override just
  /// one of a pair.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgValueMapClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgValueMapClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgValueMapClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgValueMapClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgValueMapClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgValueMapClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgValueMapClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgValueMapClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgValueMapClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgValueMapClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgValueMapClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgValueMapClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgValueMapClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgValueMapClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgValueMapClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgValueMapClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgValueMapClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgValueMapClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgValueMapClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgValueMapClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgValueMapClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDisplayString", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgValueMapClassInstance_21(SwigDirectorMethodgetDisplayString);
    if (SwigDerivedClassHasMethod("setDisplayString", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgValueMapClassInstance_22(SwigDirectorMethodsetDisplayString);
    if (SwigDerivedClassHasMethod("getValue", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgValueMapClassInstance_23(SwigDirectorMethodgetValue);
    if (SwigDerivedClassHasMethod("setValue", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgValueMapClassInstance_24(SwigDirectorMethodsetValue);
    TG_Db_GlobalsPINVOKE.OdDgValueMapClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up an instance method of the runtime type with exactly the given parameter types, public
  /// or not, and reports whether its declaring type is a strict subclass of this class. For
  /// example, when a subclass overrides getValue the declaring type is that subclass and the result
  /// is true; for a plain instance of this class, or a subclass without the override, the declaring
  /// type is this class or an ancestor and the result is false, since IsSubclassOf is false for the
  /// same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgValueMapClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, calls queryX through virtual
  /// dispatch so the subclass override runs, and returns the raw handle of the result, which is
  /// zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class the override reports, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the object produced by the overriding clone, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Each exception from the override is caught and raised again in native form, so it does not
  /// cross back into native code as a managed exception. The catches go from the most specific
  /// types through OdError to Exception, an order C# requires, so each error keeps its own native
  /// form and anything else is passed on as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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
    catch (Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// Strings returned to native code are marshalled as wide-character pointers.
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
  /// Passes the override's index straight back to native code.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception handling as the copyFrom bridge: each catch converts the error into its native
  /// form.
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
    catch (Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// Passes the override's result straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Value-returning bridges run their try inside a lambda that is invoked at once. Each catch
  /// raises the native error and then rethrows, because every path through the lambda must either
  /// return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
	return new System.Func<IntPtr>(() => {
    try {
      // Only the raw handle goes back to native code; it is zero when the override returns null.
      global::System.Runtime.InteropServices.HandleRef cPtr__ = OdDgECClassReference.getCPtr(getECClassReference());
      return cPtr__.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
	})();
}

  /// <summary>
  /// Returns the override's 64-bit schema id unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the override's property instance count unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer in a temporary property-instance wrapper, passing false in the
  /// position where this class's own constructor takes cMemoryOwn.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload; its delegate is connected only when swigMethodTypes14, a single uint, matches
  /// an override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
	return new System.Func<IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr__ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return cPtr__.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
	})();
}

  /// <summary>
  /// Name overload, reached through swigMethodTypes15; the name arrives as a wide-character string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
	return new System.Func<IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr__ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return cPtr__.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
	})();
}

  /// <summary>
  /// Wraps the incoming pointer the same way as the addPropertyInstance bridge before calling the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Two-argument overload: the index passes through unchanged and only the property pointer is
  /// wrapped.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name overload of delete; the overload taking a uint index is bridged separately below.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Index overload of delete, matched through swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance, the parameter type in swigMethodTypes20,
  /// so the comparison reaches the override with that exact signature.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayString() {
    return getDisplayString();
  }

  /// <summary>
  /// Wraps the setter in the same catch chain as the other void bridges, so a failing override
  /// surfaces natively.
  /// </summary>
  private void SwigDirectorMethodsetDisplayString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDisplayString(strValue);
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
    catch (Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// Returns the override's integer value unchanged.
  /// </summary>
  private int SwigDirectorMethodgetValue() {
    return getValue();
  }

  /// <summary>
  /// Same catch chain as the setDisplayString bridge.
  /// </summary>
  private void SwigDirectorMethodsetValue(int iValue) {
    try {
      setValue(iValue);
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
    catch (Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod matches overrides against; array k
  /// belongs to delegate slot k. An empty array matches only the parameterless overload.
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
  /// A uint and a string list tell the two getPropertyInstance overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The two-argument setPropertyInstance overload; argument order must match the override's
  /// signature for it to be found.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(int) };

  /// <summary>
  /// Signatures seen by native code: object arguments and results travel as raw pointers, and
  /// strings are marshalled as wide-character pointers through LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgValueMapClassInstance_0(global::System.IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgValueMapClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgValueMapClassInstance_2();
  public delegate void SwigDelegateOdDgValueMapClassInstance_3(global::System.IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapClassInstance_6();
  public delegate int SwigDelegateOdDgValueMapClassInstance_7();
  public delegate void SwigDelegateOdDgValueMapClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgValueMapClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgValueMapClassInstance_10();
  /// <summary>
  /// The schema id travels as an unsigned 64-bit integer.
  /// </summary>
  public delegate ulong SwigDelegateOdDgValueMapClassInstance_11();
  public delegate uint SwigDelegateOdDgValueMapClassInstance_12();
  public delegate bool SwigDelegateOdDgValueMapClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgValueMapClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgValueMapClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgValueMapClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgValueMapClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgValueMapClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgValueMapClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgValueMapClassInstance_20(global::System.IntPtr pObj);

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapClassInstance_21();
  /// <summary>
  /// The string argument arrives as a wide-character pointer and is marshalled to a managed string
  /// before the bridge runs.
  /// </summary>
  public delegate void SwigDelegateOdDgValueMapClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate int SwigDelegateOdDgValueMapClassInstance_23();
  public delegate void SwigDelegateOdDgValueMapClassInstance_24(int iValue);
}

}
