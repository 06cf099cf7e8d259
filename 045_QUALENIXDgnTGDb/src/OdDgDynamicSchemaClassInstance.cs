/*
 * Wraps a native dynamic-schema EC class instance for managed code and lets managed subclasses
 * override its virtual methods so that native callers reach those overrides. Each public method
 * passes the stored handle to a TG_Db_GlobalsPINVOKE entry point, turns the returned pointer into
 * a wrapper, and rethrows any error the native call left pending. For the reverse direction,
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides, builds a
 * delegate for each one, and hands the whole set to native code through one connect call. The
 * private SwigDirectorMethod adapters behind those delegates convert pointers and strings to
 * managed values, call the virtual method, and convert the result back. The handle in swigCPtr and
 * the inherited swigCMemOwn flag are state that Dispose clears exactly once.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Managed face of one native object; instances are created from a native pointer, through cast, or
/// through createObject, and must be disposed to release native memory the wrapper owns.
/// </summary>
public class OdDgDynamicSchemaClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to this class's own view of the native object, kept apart from the upcast pointer
  /// handed to the base class; Dispose zeroes it, and getCPtr reads it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields keep each callback reachable while native code holds its function pointer, so
  /// the garbage collector cannot reclaim a delegate that native code may still invoke; a field
  /// stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgDynamicSchemaClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDynamicSchemaClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDynamicSchemaClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDynamicSchemaClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDynamicSchemaClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDynamicSchemaClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDynamicSchemaClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDynamicSchemaClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDynamicSchemaClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDynamicSchemaClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDynamicSchemaClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDynamicSchemaClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDynamicSchemaClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDynamicSchemaClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDynamicSchemaClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDynamicSchemaClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDynamicSchemaClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDynamicSchemaClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDynamicSchemaClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDynamicSchemaClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDynamicSchemaClassInstance_20 swigDelegate20;

  /// <summary>
  /// The base class receives the pointer converted by OdDgDynamicSchemaClassInstance_SWIGUpcast,
  /// while this class stores the unconverted cPtr, because the two views of one native object may
  /// sit at different addresses.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDynamicSchemaClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the caller hitting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDynamicSchemaClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  
  /// <summary>
  /// Releases the native object only when this wrapper owns it, then always lets the base class run
  /// its own cleanup inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never bound, so a second Dispose
      // skips straight to the base call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call, so a repeated or re-entrant Dispose
          // cannot delete the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDynamicSchemaClassInstance(swigCPtr);
        }
        // The handle is cleared even for a non-owning wrapper, so later calls see a null native
        // pointer instead of one that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this class; a null pObj is sent as a zero handle by
  /// getCPtr.
  /// </summary>
  public static OdDgDynamicSchemaClassInstance cast(OdRxObject pObj) {
    OdDgDynamicSchemaClassInstance ret = Helpers.GetRXObject<OdDgDynamicSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded rather than thrown across the boundary, and this check raises the
    // recorded error as a managed exception once the call has returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this native type without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point makes native code run its own
  /// implementation rather than dispatch back into the managed override, so an override that calls
  /// base.isA() does not recurse. Otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_isASwigExplicitOdDgDynamicSchemaClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual entry points by the same rule as isA, passing
  /// protocolClass as a handle, which is zero when protocolClass is null.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_queryXSwigExplicitOdDgDynamicSchemaClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a new native instance wrapped in this class.
  /// </summary>
  public static OdDgDynamicSchemaClassInstance createObject() {
    OdDgDynamicSchemaClassInstance ret = Helpers.GetRXObject<OdDgDynamicSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static accessor, so a class reference can be obtained without any instance.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper so it can be called before a managed wrapper exists
  /// for that native object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check pairs a method name with a parameter-type array, so overloads such as the two
  /// getPropertyInstance forms are tested and connected separately.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDynamicSchemaClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDynamicSchemaClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDynamicSchemaClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDynamicSchemaClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDynamicSchemaClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDynamicSchemaClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDynamicSchemaClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDynamicSchemaClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDynamicSchemaClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDynamicSchemaClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDynamicSchemaClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDynamicSchemaClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDynamicSchemaClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDynamicSchemaClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDynamicSchemaClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDynamicSchemaClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDynamicSchemaClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDynamicSchemaClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDynamicSchemaClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDynamicSchemaClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDynamicSchemaClassInstance_20(SwigDirectorMethodisEqualTo);
    // Every delegate goes to native code in one call, in a fixed order from 0 to 20; a null entry
    // leaves that method to its native implementation.
    TG_Db_GlobalsPINVOKE.OdDgDynamicSchemaClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Returns true only when the most-derived implementation of the exact overload is declared in a
  /// strict subclass; for a method declared by this class itself, IsSubclassOf is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public, non-public and instance flags together with an exact type array pick one overload;
    // for example, swigMethodTypes14 (uint) selects getPropertyInstance(uint) and not
    // getPropertyInstance(string).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDynamicSchemaClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer, calls the virtual queryX so any override runs, and returns
  /// the raw handle of the result, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are turned into native errors here, because a managed exception
  /// must not unwind through the native frames that made this callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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
  /// The return attribute marshals the managed string to native code as a wide-character string,
  /// matching the delegate declared for this callback.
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
  /// Plain value callbacks like this one pass numbers and bools through with no conversion or
  /// exception handling.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Converts exceptions from setLocalIndex to native errors in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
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

  /// <summary>
  /// The lambda lets a value-returning callback use the same catch-and-convert pattern as the void
  /// ones; its result is the handle of the returned class reference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return  new Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
   } catch (OdEdEmptyInput e) {
           TG_Db_Globals.throw_native_OdError(e);
           // Rethrowing after the native error call makes every path of the lambda end in a return
           // or a throw, which C# requires for a value-returning delegate.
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
   }})();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native pointer is wrapped with false as the second constructor argument before it is
  /// handed to the override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload: the override's result, or a zero handle when it returns null, goes back to
  /// native code, with exceptions converted as in getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return  new Func<IntPtr>(() => {
      try {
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
   }})();
  }

  /// <summary>
  /// Name overload: the native wide-character argument arrives as a managed string through the
  /// parameter's MarshalAs attribute.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return  new Func<IntPtr>(() => {
      try {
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
   }})();
  }

  /// <summary>
  /// Single-argument form: wraps the native property instance and forwards it to the virtual
  /// setPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Indexed form: passes uIndex through unchanged with the wrapped property instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name and index overloads of deletePropertyInstance are kept as separate callbacks, matching
  /// swigMethodTypes18 and swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the argument as OdDgECCustomClassInstance, the parameter type that swigMethodTypes20
  /// names, before calling isEqualTo.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter-type arrays that locate each overridable overload by reflection; index n matches
  /// swigDelegate n and slot n of the connect call.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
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
  /// Two-element array matches setPropertyInstance(uint, OdDgECPropertyInstance), separating it
  /// from the one-argument form in swigMethodTypes16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };

  /// <summary>
  /// Callback signatures that native code calls through; object arguments and results cross as
  /// IntPtr, while numbers and bools cross as themselves.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDynamicSchemaClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDynamicSchemaClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDynamicSchemaClassInstance_2();
  public delegate void SwigDelegateOdDgDynamicSchemaClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results cross as wide-character pointers because of the return attribute, for getName,
  /// getClassName and getSchemaName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDynamicSchemaClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDynamicSchemaClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDynamicSchemaClassInstance_6();
  public delegate int SwigDelegateOdDgDynamicSchemaClassInstance_7();
  public delegate void SwigDelegateOdDgDynamicSchemaClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDynamicSchemaClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDynamicSchemaClassInstance_10();
  public delegate ulong SwigDelegateOdDgDynamicSchemaClassInstance_11();
  public delegate uint SwigDelegateOdDgDynamicSchemaClassInstance_12();
  public delegate bool SwigDelegateOdDgDynamicSchemaClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDynamicSchemaClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters are marshalled as wide-character pointers, matching the adapters for the
  /// name overloads.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDynamicSchemaClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgDynamicSchemaClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDynamicSchemaClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDynamicSchemaClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgDynamicSchemaClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDynamicSchemaClassInstance_20(IntPtr pObj);
}
}
