/*
 * Wraps a native unit-system class-instance object so managed code can call it, and lets native
 * code call back into managed subclasses. Each public method passes the stored native handle to a
 * TG_Db_GlobalsPINVOKE entry point and wraps any returned pointer. It then rethrows, as a managed
 * exception, whatever error the native call left pending. In the other direction,
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides, builds a
 * delegate for each, and hands all twenty-one delegate slots to the native object. The signature
 * arrays at the end are shared by that check and by isA and queryX. Dispose frees the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgUS_UnitSystemClassInstance : global::QUALENIX.Dgn.TG_Db.OdDgECClassInstance {
  /// <summary>
  /// Handle to this class's own native pointer, kept separate from the base class's upcast pointer;
  /// Dispose sets it to IntPtr.Zero, and that zero handle is what marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots, numbered like the swigMethodTypes arrays and delegate types below. A slot is
  /// filled only when a subclass overrides the matching method and stays null otherwise. Holding
  /// the delegates in fields keeps them reachable by the garbage collector for as long as native
  /// code may call through them.
  /// </summary>
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_0 swigDelegate0;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_1 swigDelegate1;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_2 swigDelegate2;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_3 swigDelegate3;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_4 swigDelegate4;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_5 swigDelegate5;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_6 swigDelegate6;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_7 swigDelegate7;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_8 swigDelegate8;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_9 swigDelegate9;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_10 swigDelegate10;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_11 swigDelegate11;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_12 swigDelegate12;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_13 swigDelegate13;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_14 swigDelegate14;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_15 swigDelegate15;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_16 swigDelegate16;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_17 swigDelegate17;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_18 swigDelegate18;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_19 swigDelegate19;
  private OdDgUS_UnitSystemClassInstance.SwigDelegateOdDgUS_UnitSystemClassInstance_20 swigDelegate20;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after it passes through the SWIGUpcast entry point, so it
  /// sees the base-class address, while swigCPtr keeps the pointer exactly as given; cMemoryOwn
  /// goes to the base, which stores it as swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUS_UnitSystemClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null objects straight into native
  /// entry points without checking first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUS_UnitSystemClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once: the first call clears ownership and zeroes the handle, so a later
  /// call skips the native delete and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two threads from both seeing a non-zero handle and deleting
    // the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Wrappers created with cMemoryOwn false only drop their handle here; the native object is
        // left for its owner to free.
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete runs, so a re-entrant or repeated
          // Dispose cannot issue a second delete.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgUS_UnitSystemClassInstance(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory, so getCPtr hands out a zero handle
        // afterwards rather than a pointer to a freed object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base class can
      // release its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the resulting pointer. It passes
  /// true for both flags, unlike desc, isA and queryX, which pass false as the first flag.
  /// </summary>
  public static OdDgUS_UnitSystemClassInstance cast(OdRxObject pObj) {
    OdDgUS_UnitSystemClassInstance ret = Helpers.GetRXObject<OdDgUS_UnitSystemClassInstance>((IntPtr)TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native entry points cannot throw across the interop boundary, so an error is stored as
    // pending during the call and rethrown here, after the wrapper has been built.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((IntPtr)TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod picks the entry point. When the runtime type is a subclass that
  /// overrides isA(), the call uses the SwigExplicit entry point; otherwise it uses the plain isA
  /// entry point. swigMethodTypes1 is empty, so the lookup matches the parameterless overload.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((IntPtr)(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_isASwigExplicitOdDgUS_UnitSystemClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point the same way isA does, using swigMethodTypes0 so the lookup
  /// matches only queryX(OdRxClass); protocolClass may be null, in which case getCPtr passes a zero
  /// handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((IntPtr)(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_queryXSwigExplicitOdDgUS_UnitSystemClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same flags as cast.
  /// </summary>
  public static OdDgUS_UnitSystemClassInstance createObject() {
    OdDgUS_UnitSystemClassInstance ret = Helpers.GetRXObject<OdDgUS_UnitSystemClassInstance>((IntPtr)TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer goes straight into the OdDgECClassReference constructor with true as its
  /// second argument, the position this class's own constructor names cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called with a native address before
  /// any managed object exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every slot is tested separately. For example, a subclass overriding only getName leaves
  /// swigDelegate4 set and the other twenty slots null, and all twenty-one values are passed to
  /// director_connect in slot order either way.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUS_UnitSystemClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUS_UnitSystemClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUS_UnitSystemClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUS_UnitSystemClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUS_UnitSystemClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUS_UnitSystemClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUS_UnitSystemClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUS_UnitSystemClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUS_UnitSystemClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUS_UnitSystemClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUS_UnitSystemClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUS_UnitSystemClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUS_UnitSystemClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUS_UnitSystemClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, and only the type arrays (uint versus String) tell
    // slots 14 and 15 apart; the same holds for setPropertyInstance in 16/17 and
    // deletePropertyInstance in 18/19.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUS_UnitSystemClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUS_UnitSystemClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUS_UnitSystemClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUS_UnitSystemClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUS_UnitSystemClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUS_UnitSystemClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUS_UnitSystemClassInstance_20(SwigDirectorMethodisEqualTo);
    // The argument order must match the native director_connect signature slot for slot, since
    // each delegate is bound by position.
    TG_Db_GlobalsPINVOKE.OdDgUS_UnitSystemClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Returns true only when the method found for these exact parameter types is declared in a type
  /// derived from this class, meaning a managed subclass overrides it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods on the runtime type with an exact
    // parameter-type match, so a same-named overload with other parameters is not picked.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. If the most-derived declaration is this class's
    // own override or an inherited base one, the result is false. It is true only when, for
    // instance, a class deriving from this one overrides getName.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUS_UnitSystemClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer, calls the virtual queryX so a subclass override runs, and
  /// returns the raw handle of the result, or zero when it returns null.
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
  /// Any exception is caught here instead of unwinding into native code. Clauses are tried top to
  /// bottom and the first match wins. OdError-family exceptions go to the native side as errors,
  /// and anything else is reduced to its ToString text.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string is marshalled back to native code as a wide-character (UTF-16) pointer, matching
  /// the LPWStr attribute on delegate type 4.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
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

  /// <summary>
  /// Plain value-type callbacks like this one need no conversion and have no exception handling, so
  /// an exception thrown by an override is not caught here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// iIndex is passed through unchanged. Any exception from the override is routed to the native
  /// side with the same catch chain as copyFrom.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func&lt;IntPtr&gt;, so the try/catch can sit
  /// around a value-returning expression.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
	return new Func<IntPtr> (() => {
    try {
      HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // C# requires every path of a value-returning lambda to return or throw, and the compiler
      // cannot see that throw_native_OdError does not return, so the managed exception is rethrown
      // after forwarding.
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
	}) ();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Each callback wraps pAttribute in a new OdDgECPropertyInstance with false as the second
  /// constructor argument before calling the virtual addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// uIndex is passed to the override unchanged, with no range check in this wrapper. A null result
  /// becomes a zero handle through getCPtr, and exceptions are forwarded with the same pattern as
  /// getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
	return new Func<IntPtr> (() => {
    try {
      HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return ret.Handle;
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
	}) ();
  }

  /// <summary>
  /// The native wide-string argument arrives as a managed string through the LPWStr marshalling
  /// attribute, and the call then goes to the string overload of getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
	return new Func<IntPtr> (() => {
    try {
      HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return ret.Handle;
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
	}) ();
  }

  /// <summary>
  /// Single-argument form: wraps the pointer and calls setPropertyInstance(OdDgECPropertyInstance).
  /// The two-argument form below also carries the target index.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// uIndex comes first, in the same order as swigMethodTypes17, so reflection and this callback
  /// agree on which overload is meant.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Chooses the string overload of deletePropertyInstance; the uint overload is reached through
  /// slot 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one calls GetRXObject with true as its first flag. The
  /// wrapper is typed as OdDgECCustomClassInstance to match swigMethodTypes20.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  // Method signatures for director methods
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array restricts the reflection lookup to the parameterless overload; null here would
  /// make GetMethod throw rather than match.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  /// <summary>
  /// uint and String in slots 14 and 15 keep the two getPropertyInstance overloads from being
  /// confused.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::System.String) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(global::System.String) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(global::QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };
  /// <summary>
  /// Native-callable signatures, one per slot. Object arguments and results cross as raw IntPtr
  /// handles, and the callbacks above convert them to and from managed wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUS_UnitSystemClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUS_UnitSystemClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUS_UnitSystemClassInstance_2();
  public delegate void SwigDelegateOdDgUS_UnitSystemClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The wide-string return marshalling is set on both the delegate type and the callback method,
  /// so the string crosses the boundary in one agreed format.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUS_UnitSystemClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUS_UnitSystemClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUS_UnitSystemClassInstance_6();
  public delegate int SwigDelegateOdDgUS_UnitSystemClassInstance_7();
  public delegate void SwigDelegateOdDgUS_UnitSystemClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUS_UnitSystemClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUS_UnitSystemClassInstance_10();
  public delegate ulong SwigDelegateOdDgUS_UnitSystemClassInstance_11();
  public delegate uint SwigDelegateOdDgUS_UnitSystemClassInstance_12();
  public delegate bool SwigDelegateOdDgUS_UnitSystemClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgUS_UnitSystemClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgUS_UnitSystemClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUS_UnitSystemClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUS_UnitSystemClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUS_UnitSystemClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUS_UnitSystemClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUS_UnitSystemClassInstance_20(IntPtr pObj);
}

}
