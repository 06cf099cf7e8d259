/*
 * Wraps a native date-time info class instance so managed code can create one, read and write its
 * date-time kind and component strings, and query its runtime class. Instance calls pass the
 * stored native handle to a TG_Db_GlobalsPINVOKE entry point, and each public wrapper that calls
 * native code checks right after the call for an error recorded during it, throwing that error
 * before any result is returned. A managed subclass can override virtual members: a reflection
 * check finds which ones its runtime type declares, and delegates for just those are handed to
 * native code so that native virtual calls can reach the managed overrides. Whether the native
 * object is deleted on Dispose depends on the ownership flag given at construction.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;

/// <summary>
/// One native pointer is seen two ways here: the base class holds it after conversion to the base
/// type, and swigCPtr keeps it as given for this type's own entry points.
/// </summary>
public class OdDgDateTimeInfoClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Hidden from editor completion. It wraps a native pointer that already exists, and cMemoryOwn
  /// decides whether Dispose deletes that native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDateTimeInfoClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor received the pointer after OdDgDateTimeInfoClassInstance_SWIGUpcast
    // converted it, so this field keeps the original cPtr for this type's entry points. HandleRef
    // also keeps this wrapper reachable until each native call that receives it returns.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgDateTimeInfoClassInstance obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of
    // managed code failing on a null reference. For example, SwigDirectorMethodisA returns
    // IntPtr.Zero when isA() yields null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases at most one native delete per owning wrapper and then lets the base class release its
  /// own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes Dispose calls from several threads, so two threads cannot
    // both see a nonzero handle and delete the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or re-entrant Dispose on the same
          // thread, which the lock does not block, cannot delete a second time.
          swigCMemOwn = false;
          // This runs only for an owning wrapper. A non-owning wrapper leaves the native object
          // alive for whoever owns it.
          TG_Db_GlobalsPINVOKE.delete_OdDgDateTimeInfoClassInstance(swigCPtr);
        }
        // With the handle at zero, any later Dispose skips the block and later native calls
        // receive a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // This runs on every call, including when the handle was already zero, so the base class
      // always gets to release its upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert any OdRxObject to this type. A null pObj reaches native code as a
  /// zero handle through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgDateTimeInfoClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDateTimeInfoClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDateTimeInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // When the native side recorded an error during the call, Retrieve hands it over and it is
    // thrown here, so ret from a failed call never reaches the caller. The other public wrappers
    // below repeat this check after their native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it returns the class descriptor for this type as a whole and needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type declares its own isA, the Explicit entry point is used. That way,
    // base.isA() called from inside that override reaches the native class's own implementation
    // instead of being dispatched back through slot 1 to the override again. Without an override,
    // the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_isASwigExplicitOdDgDateTimeInfoClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA, keyed on queryX with an OdRxClass parameter. A null protocolClass is
    // passed on as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_queryXSwigExplicitOdDgDateTimeInfoClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only way shown to get a fresh native instance. The public constructor only wraps a pointer
  /// that already exists.
  /// </summary>
  public static OdDgDateTimeInfoClassInstance createObject() {
    OdDgDateTimeInfoClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDateTimeInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the kind string exactly as the native object holds it. No parsing or validation
  /// happens on the managed side.
  /// </summary>
  public virtual string getDateTimeKind() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_getDateTimeKind(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue, null included, is passed on unchecked. Whether the value is accepted is decided
  /// natively, and a recorded error is thrown right after the call.
  /// </summary>
  public virtual void setDateTimeKind(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_setDateTimeKind(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getDateTimeKind for the component string, with no managed-side processing.
  /// </summary>
  public virtual string getDateTimeComponent() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_getDateTimeComponent(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setDateTimeKind: no check here, and the native side decides what is accepted.
  /// </summary>
  public virtual void setDateTimeComponent(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_setDateTimeComponent(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Each call builds a new OdDgECClassReference wrapper around the native result, passing true
    // as its second argument.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than on swigCPtr, so a caller can pass any native pointer
  /// without having a wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each of the 25 overridable members only when a subclass declares that
  /// member. Slots for the other members stay null. All 25 slots are then handed to native code in
  /// the fixed order 0 to 24.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a member name with an exact parameter-type array, so the slot index,
    // delegate type, swigMethodTypes array and swigDelegate field always share one number.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDateTimeInfoClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDateTimeInfoClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDateTimeInfoClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDateTimeInfoClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDateTimeInfoClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDateTimeInfoClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDateTimeInfoClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDateTimeInfoClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDateTimeInfoClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDateTimeInfoClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDateTimeInfoClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDateTimeInfoClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDateTimeInfoClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDateTimeInfoClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance is checked twice, with {uint} for slot 14 and {string} for slot 15. A
    // subclass overriding only the by-name overload connects slot 15 and leaves slot 14 null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDateTimeInfoClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDateTimeInfoClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // The same split applies to setPropertyInstance: {OdDgECPropertyInstance} fills slot 16 and
    // {uint, OdDgECPropertyInstance} fills slot 17.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDateTimeInfoClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDateTimeInfoClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance by name fills slot 18 and by index fills slot 19, again chosen by
    // parameter type alone.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDateTimeInfoClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDateTimeInfoClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDateTimeInfoClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDateTimeKind", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDateTimeInfoClassInstance_21(SwigDirectorMethodgetDateTimeKind);
    if (SwigDerivedClassHasMethod("setDateTimeKind", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDateTimeInfoClassInstance_22(SwigDirectorMethodsetDateTimeKind);
    if (SwigDerivedClassHasMethod("getDateTimeComponent", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDateTimeInfoClassInstance_23(SwigDirectorMethodgetDateTimeComponent);
    if (SwigDerivedClassHasMethod("setDateTimeComponent", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDateTimeInfoClassInstance_24(SwigDirectorMethodsetDateTimeComponent);
    // The delegates live in fields, not locals, because native code keeps their function pointers
    // after this call returns. A delegate that only native code refers to can be garbage
    // collected. The argument order must match the slot numbers used above.
    TG_Db_GlobalsPINVOKE.OdDgDateTimeInfoClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of a member, found by name and exact
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that a protected or private member declared by a subclass with the
    // same signature is still found. The methodTypes array must match the parameter list exactly
    // for an overload to be selected.
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For example, if subclass Foo overrides
    // getDateTimeKind(), DeclaringType is Foo and the result is true. If Foo does not override
    // isA(), DeclaringType is OdDgDateTimeInfoClassInstance and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDateTimeInfoClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through slot 0. The raw protocol class pointer is wrapped, the virtual
  /// queryX runs the subclass override, and the result goes back as a raw handle, which is zero
  /// when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Slot 1 callback: returns the handle of the override's class descriptor, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Slot 2 callback: the override's clone result goes back as a raw handle without any further
  /// wrapping.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Slot 3 callback. Like the other void callbacks, it catches exceptions from the override and
  /// hands them to TG_Db_Globals instead of letting them propagate out of the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The two input error types are caught ahead of OdError, and each exception object itself is
      // passed to throw_native_OdError.
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception type reaches native code only as its ToString() text, not as the
      // exception object.
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr makes the returned string cross to native code as a null-terminated wide-character
  /// string.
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
  /// Slot 7 callback: the override's int index is returned unchanged, negative values included.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Slot 8 callback: iIndex is passed to the override unchanged, and its exceptions are forwarded
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Pointer-returning callbacks run their body inside an immediately invoked Func, so each catch
  /// can end with throw e. Every path then either returns a handle or throws, and that rethrow
  /// happens only if the TG_Db_Globals helper returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return (new System.Func<IntPtr>(() => 
    {
    try {
      // A null reference from the override becomes a zero handle through getCPtr.
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
    }
    ))();
  }

  /// <summary>
  /// Slot 11 callback: the 64-bit schema id passes through unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Slot 12 callback: the unsigned count passes through unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute pointer is wrapped in a new OdDgECPropertyInstance, constructed with
  /// false as its second argument, before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// uIndex reaches the override with no range check here. What an out-of-range index returns is up
  /// to the override, and a null result becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new System.Func<IntPtr>(() => 
    {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
    }
    ))();
  }

  /// <summary>
  /// By-name lookup: the name arrives already converted from a native wide string, and handling of
  /// the result and exceptions matches the by-index callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return (new System.Func<IntPtr>(() => 
    {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
    }
    ))();
  }

  /// <summary>
  /// Slot 16 callback: the incoming pointer is wrapped the same way as in addPropertyInstance, and
  /// the override's bool is returned.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slot 17 callback: the index and the wrapped property instance are passed together, unchecked.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slot 18 callback: the override's bool result for deleting by name is returned as is.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Slot 19 callback: deleting by index, with no range check on this side.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Slot 21 callback: native virtual calls for the kind reach the subclass getter only when this
  /// slot was connected.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDateTimeKind() {
    return getDateTimeKind();
  }

  /// <summary>
  /// Slot 22 callback: strValue arrives converted from a wide native string, and exceptions from
  /// the override are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetDateTimeKind([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setDateTimeKind(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDateTimeComponent() {
    return getDateTimeComponent();
  }

  /// <summary>
  /// Slot 24 callback, the component counterpart of setDateTimeKind, with the same exception
  /// forwarding.
  /// </summary>
  private void SwigDirectorMethodsetDateTimeComponent([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setDateTimeComponent(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delegate types for the native callback slots. The number in each name matches its swigDelegate
  /// field, its swigMethodTypes array and its position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDateTimeInfoClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDateTimeInfoClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDateTimeInfoClassInstance_2();
  public delegate void SwigDelegateOdDgDateTimeInfoClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Marshalling of a callback follows the attributes on its delegate type, so the string encoding
  /// of a slot is decided here rather than on the SwigDirectorMethod members.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDateTimeInfoClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDateTimeInfoClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDateTimeInfoClassInstance_6();
  public delegate int SwigDelegateOdDgDateTimeInfoClassInstance_7();
  public delegate void SwigDelegateOdDgDateTimeInfoClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDateTimeInfoClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDateTimeInfoClassInstance_10();
  public delegate ulong SwigDelegateOdDgDateTimeInfoClassInstance_11();
  public delegate uint SwigDelegateOdDgDateTimeInfoClassInstance_12();
  public delegate bool SwigDelegateOdDgDateTimeInfoClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDateTimeInfoClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDateTimeInfoClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDateTimeInfoClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDateTimeInfoClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDateTimeInfoClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDateTimeInfoClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDateTimeInfoClassInstance_20(IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDateTimeInfoClassInstance_21();
  public delegate void SwigDelegateOdDgDateTimeInfoClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDateTimeInfoClassInstance_23();
  public delegate void SwigDelegateOdDgDateTimeInfoClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Native pointer in this type's own form. It is zero after Dispose and is what every instance
  /// entry point receives.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless SwigDirectorConnect found an override for its slot.
  /// </summary>
  private SwigDelegateOdDgDateTimeInfoClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDateTimeInfoClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDateTimeInfoClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDateTimeInfoClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDateTimeInfoClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDateTimeInfoClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDateTimeInfoClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDateTimeInfoClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDateTimeInfoClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDateTimeInfoClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDateTimeInfoClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDateTimeInfoClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDateTimeInfoClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDateTimeInfoClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDateTimeInfoClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDateTimeInfoClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDateTimeInfoClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDateTimeInfoClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDateTimeInfoClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDateTimeInfoClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDateTimeInfoClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDateTimeInfoClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDateTimeInfoClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDateTimeInfoClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDateTimeInfoClassInstance_24 swigDelegate24;

  /// <summary>
  /// Static parameter lists used by the reflection lookup, shared by all instances. An empty array
  /// selects the parameterless overload.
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
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  /// <summary>
  /// Two types select the two-argument setPropertyInstance(uint, OdDgECPropertyInstance) rather
  /// than its one-argument overload in slot 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(global::QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private object locker = new object();
}

}
