/*
 * Wraps a native array-behavior attributes class instance for managed code. Each public method
 * forwards to a native entry point in TG_Db_GlobalsPINVOKE, passing the stored handle, and then
 * rethrows any exception the native side left pending. Three boolean flags are read and written
 * this way: one-element-as-array, show-empty and supports-add-and-remove. Runtime-type queries, a
 * factory and a default class reference work the same way. For C# subclasses, SwigDirectorConnect
 * builds a callback delegate for each virtual method the subclass overrides and hands all 27 slots
 * to native code, so native virtual calls can reach the managed override; Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the result of the upcast entry point, while this class keeps the pointer
/// as given in swigCPtr, so each level holds the pointer its own native calls are made with.
/// </summary>
public class OdDgArrayBehaviorAttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this object, held in a HandleRef so the wrapper stays reachable for the
  /// length of each P/Invoke call; Dispose resets it to IntPtr.Zero, and later Dispose calls test
  /// that value to skip the delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn goes to the base, where Dispose reads it as
  /// swigCMemOwn to decide whether to delete the native object. EditorBrowsableState.Never hides
  /// this constructor from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgArrayBehaviorAttributesClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps cPtr exactly as passed, whereas the base was handed the value returned by the upcast
    // call; every native call in this class passes swigCPtr.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj yields a HandleRef over IntPtr.Zero, so a null argument reaches native code as a
  /// null pointer instead of throwing a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgArrayBehaviorAttributesClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under a lock on the instance, so two threads disposing at once cannot both
  /// pass the ownership check and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so even if that call throws, a
        // later Dispose will not try to delete the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgArrayBehaviorAttributesClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a second Dispose
        // skips straight to base.Dispose and swigCPtr no longer points at memory that may have
        // been freed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called inside the lock and after this class has cleared its own handle, so the base
      // releases its state only after the derived part is gone.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the pointer it returns. GetRXObject gets
  /// true as its second argument here and in createObject, but false in desc, isA and queryX.
  /// </summary>
  public static new OdDgArrayBehaviorAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgArrayBehaviorAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgArrayBehaviorAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    // Native entry points record an exception instead of throwing across the boundary; this check
    // rethrows it in managed code, and the same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for this type. Because it is declared new rather than override,
  /// whether this version or the base one runs depends on the static type named at the call site.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_desc(), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit native entry point is called, which runs
  /// this class's native implementation directly; otherwise the ordinary virtual entry point is
  /// used. A managed override that calls base.isA() therefore is not dispatched back into itself
  /// through the connected callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_isASwigExplicitOdDgArrayBehaviorAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_isA(swigCPtr), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice as isA, checking for a queryX override with the signature in
  /// swigMethodTypes0; protocolClass goes through OdRxClass.getCPtr before the call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_queryXSwigExplicitOdDgArrayBehaviorAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps the returned pointer, again with true as the second
  /// GetRXObject argument.
  /// </summary>
  public static new OdDgArrayBehaviorAttributesClassInstance createObject() {
    OdDgArrayBehaviorAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgArrayBehaviorAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_createObject(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is read from the native object on every call, and this wrapper caches none of the
  /// three flags.
  /// </summary>
  public virtual bool getOneElementAsArrayFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_getOneElementAsArrayFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass may override it; SwigDirectorConnect then routes native calls for this
  /// slot to that override.
  /// </summary>
  public virtual void setOneElementAsArrayFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_setOneElementAsArrayFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the show-empty flag from the native object.
  /// </summary>
  public virtual bool getShowEmptyFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_getShowEmptyFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the show-empty flag to the native object; overridable like the other flag setters.
  /// </summary>
  public virtual void setShowEmptyFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_setShowEmptyFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the supports-add-and-remove flag from the native object.
  /// </summary>
  public virtual bool getSupportsAddAndRemoveFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_getSupportsAddAndRemoveFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the supports-add-and-remove flag; an override is picked up through slot 26 of the
  /// connected callbacks.
  /// </summary>
  public virtual void setSupportsAddAndRemoveFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_setSupportsAddAndRemoveFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. The returned OdDgECClassReference is built with true in the
  /// position this class's own constructor reads as cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a native object's class name from a raw pointer. Protected, static and new, so it
  /// hides the base version for calls made through this type.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for the virtual methods the runtime type overrides and leaves the
  /// other fields null, then passes all 27 to native code in a fixed order: delegate N pairs with
  /// swigMethodTypesN and with argument position N. For example, a subclass that overrides only
  /// getShowEmptyFlag gets swigDelegate23 set, and the other 26 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads; swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) decide which one the reflection check looks at, and each overload gets its own
    // delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance is likewise split by parameter type, with string in swigMethodTypes18
    // and uint in swigMethodTypes19.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getOneElementAsArrayFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_21(SwigDirectorMethodgetOneElementAsArrayFlag);
    if (SwigDerivedClassHasMethod("setOneElementAsArrayFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_22(SwigDirectorMethodsetOneElementAsArrayFlag);
    if (SwigDerivedClassHasMethod("getShowEmptyFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_23(SwigDirectorMethodgetShowEmptyFlag);
    if (SwigDerivedClassHasMethod("setShowEmptyFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_24(SwigDirectorMethodsetShowEmptyFlag);
    if (SwigDerivedClassHasMethod("getSupportsAddAndRemoveFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_25(SwigDirectorMethodgetSupportsAddAndRemoveFlag);
    if (SwigDerivedClassHasMethod("setSupportsAddAndRemoveFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgArrayBehaviorAttributesClassInstance_26(SwigDirectorMethodsetSupportsAddAndRemoveFlag);
    // The delegates are kept in instance fields, not locals, so the garbage collector does not
    // reclaim them while native code still holds function pointers made from them.
    TG_Db_GlobalsPINVOKE.OdDgArrayBehaviorAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Finds methodName with exactly the given parameter types on the runtime type, public or not,
  /// and reports whether the declaring type is a strict subclass of this class. Example: for a
  /// class Foo deriving from this one and overriding setShowEmptyFlag(bool), DeclaringType is Foo
  /// and the result is true. On a plain instance the method is declared here, IsSubclassOf is false
  /// for a type compared with itself, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgArrayBehaviorAttributesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming pointer with GetRXObject (false, false), calls
  /// the virtual queryX, and returns the native handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for native isA: returns the handle of the class descriptor that the managed isA
  /// produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for native clone: returns the handle of the object produced by the managed clone.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to the native error functions. OdEdEmptyInput
  /// and OdEdOtherInput are caught before OdError, and any other exception is passed on as its
  /// ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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

  /// <summary>
  /// Strings returned to native code are marshaled as null-terminated UTF-16 pointers (LPWStr),
  /// matching the return attributes on the delegate types below.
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
  /// Passes the managed local index straight back as an int.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Forwards the index unchanged, and exceptions go to native code as in the copyFrom callback.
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
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed isDefault result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception to native code and then rethrow it with
  /// throw;, because a method with a return type must return or throw on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Returns the schema id as a 64-bit unsigned value, matching delegate type 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the property count as a 32-bit unsigned value, matching delegate type 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps pAttribute with false as the second constructor argument, the value this class's own
  /// constructor reads as not owning the native object.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload: the uint index is passed unchanged to the managed override, and the handle of
  /// the instance it returns is sent back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Name overload: the name arrives as an LPWStr pointer marshaled to a managed string before the
  /// override is called.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the incoming pointer without ownership, as addPropertyInstance does, before calling the
  /// single-argument setPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Calls the index-and-instance overload with the index unchanged and a non-owning wrapper for
  /// the pointer.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name; the LPWStr parameter is marshaled to a managed string first.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes by index; the uint index is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when
  /// wrapping the incoming object.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Slot 21 callback; returns the managed one-element-as-array flag.
  /// </summary>
  private bool SwigDirectorMethodgetOneElementAsArrayFlag() {
    return getOneElementAsArrayFlag();
  }

  /// <summary>
  /// Slot 22 callback; exceptions from the managed setter are sent to native code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetOneElementAsArrayFlag(bool bValue) {
    try {
      setOneElementAsArrayFlag(bValue);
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
  /// Slot 23 callback; returns the managed show-empty flag.
  /// </summary>
  private bool SwigDirectorMethodgetShowEmptyFlag() {
    return getShowEmptyFlag();
  }

  /// <summary>
  /// Slot 24 callback for the show-empty setter, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsetShowEmptyFlag(bool bValue) {
    try {
      setShowEmptyFlag(bValue);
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
  /// Slot 25 callback; returns the managed supports-add-and-remove flag.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsAddAndRemoveFlag() {
    return getSupportsAddAndRemoveFlag();
  }

  /// <summary>
  /// Slot 26 callback for the supports-add-and-remove setter, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsetSupportsAddAndRemoveFlag(bool bValue) {
    try {
      setSupportsAddAndRemoveFlag(bValue);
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
  /// Holds the callbacks created by SwigDirectorConnect; a field stays null when the runtime type
  /// does not override the matching method.
  /// </summary>
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgArrayBehaviorAttributesClassInstance_26 swigDelegate26;

  /// <summary>
  /// Parameter-type arrays for SwigDerivedClassHasMethod. The lookup needs exact types, so any
  /// change to an overridable method's signature must be repeated here, or the check no longer
  /// matches that overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays select the parameterless overload of the named method.
  /// </summary>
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
  /// swigMethodTypes14 and swigMethodTypes15 differ only in uint versus string, and that difference
  /// is what tells the two getPropertyInstance overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Order matters: the index comes before the property instance, as in the setPropertyInstance
  /// overload it selects.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(bool) };
  /// <summary>
  /// Delegate types give the native-callable signature of each callback; type N matches the Nth
  /// director method and the Nth argument of the native connect call.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgArrayBehaviorAttributesClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgArrayBehaviorAttributesClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgArrayBehaviorAttributesClassInstance_2();
  public delegate void SwigDelegateOdDgArrayBehaviorAttributesClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// Strings returned through these delegates use the LPWStr marshaling that the matching director
  /// methods declare.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgArrayBehaviorAttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgArrayBehaviorAttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgArrayBehaviorAttributesClassInstance_6();
  public delegate int SwigDelegateOdDgArrayBehaviorAttributesClassInstance_7();
  public delegate void SwigDelegateOdDgArrayBehaviorAttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgArrayBehaviorAttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgArrayBehaviorAttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgArrayBehaviorAttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgArrayBehaviorAttributesClassInstance_14(uint uIndex);
  /// <summary>
  /// Name parameters arrive from native code as LPWStr pointers and are marshaled to managed
  /// strings.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgArrayBehaviorAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_20(global::System.IntPtr pObj);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_21();
  public delegate void SwigDelegateOdDgArrayBehaviorAttributesClassInstance_22(bool bValue);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_23();
  public delegate void SwigDelegateOdDgArrayBehaviorAttributesClassInstance_24(bool bValue);
  public delegate bool SwigDelegateOdDgArrayBehaviorAttributesClassInstance_25();
  public delegate void SwigDelegateOdDgArrayBehaviorAttributesClassInstance_26(bool bValue);

  private object locker = new object();
}

}
