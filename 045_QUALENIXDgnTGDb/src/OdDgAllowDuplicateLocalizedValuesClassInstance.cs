/*
 * Wraps a native OdDgAllowDuplicateLocalizedValuesClassInstance object behind a HandleRef. Each
 * public method forwards to a TG_Db_GlobalsPINVOKE entry point, then throws any exception that
 * SWIGPendingException reports as pending. Static members (cast, createObject, desc,
 * getDefaultClassReference, getRealClassName) reach the native side without needing an existing
 * instance. Calls also run the other way: SwigDirectorConnect creates a delegate for each virtual
 * method that a subclass overrides and passes all 25 slots to native code, so native calls can
 * land in the SwigDirectorMethod* adapters, which turn raw pointers into wrappers and report
 * managed exceptions back to the native side. Dispose deletes the native object only while this
 * wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Receives the pointer after OdDgAllowDuplicateLocalizedValuesClassInstance_SWIGUpcast is applied,
/// so the base class holds the base-typed pointer while swigCPtr keeps the pointer as given for
/// this class's own native calls.
/// </summary>
public class OdDgAllowDuplicateLocalizedValuesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer used for every native call made by this class. HandleRef keeps this wrapper reachable
  /// for the length of each P/Invoke. A zero handle means the wrapper has been disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 24 are stored in fields so they stay referenced for as long as this wrapper
  /// lives; if the garbage collector took one while native code held its function pointer, a later
  /// callback would call into freed memory. A slot stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_24 swigDelegate24;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAllowDuplicateLocalizedValuesClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // cMemoryOwn decides whether Dispose deletes the native object; the base constructor receives
    // the same flag.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgAllowDuplicateLocalizedValuesClassInstance obj) {
    // Maps null to a zero handle, so a null wrapper can be passed to native calls as a null
    // pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Locking makes two concurrent Dispose calls run one after the other, so only one of them can
    // see ownership and delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete. A second Dispose on this wrapper then
          // finds swigCMemOwn false and deletes nothing.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgAllowDuplicateLocalizedValuesClassInstance(swigCPtr);
        }
        // Resetting the handle makes any later Dispose skip this block entirely. base.Dispose
        // below still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDgAllowDuplicateLocalizedValuesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native call asks for a cast of pObj to this type. The pending-exception check turns an
    // error the native layer recorded during the call into a managed exception before any result
    // is returned.
    OdDgAllowDuplicateLocalizedValuesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAllowDuplicateLocalizedValuesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so the class descriptor can be read without an instance. isA returns the descriptor
    // for the runtime object instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_desc(), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Picks one of two native entry points. When the runtime type overrides isA, the SwigExplicit
    // entry point is called; otherwise the plain one is. For example, on an instance whose type is
    // exactly this class, DeclaringType is this class and IsSubclassOf returns false for a type
    // compared with itself, so the plain isA call is taken.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_isASwigExplicitOdDgAllowDuplicateLocalizedValuesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_isA(swigCPtr), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA, made with swigMethodTypes0 so that only the queryX overload taking
    // one OdRxClass is checked.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_queryXSwigExplicitOdDgAllowDuplicateLocalizedValuesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgAllowDuplicateLocalizedValuesClassInstance createObject() {
    // Builds a new native object and wraps it, passing the same flag values that cast passes.
    OdDgAllowDuplicateLocalizedValuesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAllowDuplicateLocalizedValuesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_createObject(), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can override it; once SwigDirectorConnect has run, native calls for this
  /// flag reach that override through delegate 21.
  /// </summary>
  public virtual bool getLabelFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_getLabelFlag(swigCPtr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When overridden and connected, native calls arrive through SwigDirectorMethodsetLabelFlag
  /// (delegate 22), which turns any exception into a native error.
  /// </summary>
  public virtual void setLabelFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_setLabelFlag(swigCPtr, bValue);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getLabelFlag for the description flag, reached from native code through
  /// delegate 23 when overridden.
  /// </summary>
  public virtual bool getDescriptionFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_getDescriptionFlag(swigCPtr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached from native code through delegate 24 when overridden.
  /// </summary>
  public virtual void setDescriptionFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_setDescriptionFlag(swigCPtr, bValue);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Creates a new wrapper on every call, with true as the second constructor argument, so each
    // caller gets its own OdDgECClassReference object.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_getDefaultClassReference(), true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called with any native pointer before
  /// a wrapper of the matching type has been built.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_getRealClassName(ptr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each check asks whether the runtime type declares its own override. Only overridden methods
    // get a delegate; the rest stay null and are passed as null in the connect call below.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. Slots 14 and 15 are told apart only by their
    // parameter arrays, uint for one and string for the other, and each gets its own adapter.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // Slots 16 and 17 pick the one-argument and the two-argument setPropertyInstance overloads
    // through swigMethodTypes16 and swigMethodTypes17.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // Slots 18 and 19 split deletePropertyInstance by name and by index, in the same way as the
    // pairs above.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getLabelFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_21(SwigDirectorMethodgetLabelFlag);
    if (SwigDerivedClassHasMethod("setLabelFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_22(SwigDirectorMethodsetLabelFlag);
    if (SwigDerivedClassHasMethod("getDescriptionFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_23(SwigDirectorMethodgetDescriptionFlag);
    if (SwigDerivedClassHasMethod("setDescriptionFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_24(SwigDirectorMethodsetDescriptionFlag);
    // Passes all 25 delegates in index order; the position of each argument decides which native
    // method it answers, so the order must match the delegate numbering. Slots that are still null
    // are passed as null.
    TG_Db_GlobalsPINVOKE.OdDgAllowDuplicateLocalizedValuesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method whose parameter types exactly equal methodTypes, public or not.
    // On the runtime type, this finds the most-derived declaration of that signature.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared in this class or in one of its bases gives
    // false. For example, with class MyInst deriving from this class and overriding getLabelFlag,
    // DeclaringType is MyInst, the result is true, and delegate 21 is created.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAllowDuplicateLocalizedValuesClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the raw protocolClass pointer, calls the managed queryX (which may be an override),
    // and returns the result's raw handle, because native code expects a pointer and not a
    // wrapper.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class descriptor that the managed isA gives back.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Returns the raw handle of whatever the managed clone produces.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Runs inside a native callback. Every exception is caught here and handed to
    // throw_native_OdError, or, for exceptions that are not of the listed types, passed as text to
    // throw_native_exception_string. Because the method returns void, it then simply returns.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (global::System.Exception e) {
      // The fallback branch keeps only the exception's ToString text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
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

  private int SwigDirectorMethodgetLocalIndex() {
    // Passes the managed result through unchanged.
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Same exception handling as SwigDirectorMethodcopyFrom: nothing escapes into the native
    // caller, and an error ends the call normally.
    try {
      setLocalIndex(iIndex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    // Passes the managed result through unchanged.
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      // Because this adapter must return a value, each catch rethrows after reporting the error,
      // so every path either returns or throws.
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // Passes the 64-bit unsigned id through unchanged.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    // Passes the count through unchanged.
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the incoming native pointer with false as the second constructor argument, the
    // position this class's own constructor uses for cMemoryOwn, before calling the managed
    // addPropertyInstance.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Index overload. Like SwigDirectorMethodgetECClassReference, it reports and then rethrows on
    // error because a pointer must be returned.
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name overload. The name arrives as a wide-character string, and errors are handled as in the
  /// index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
      throw error;
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // One-argument overload; the native pointer is wrapped the same way as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Two-argument overload. It passes the index through and wraps the pointer in the same way.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Deletes by property name, with the name marshalled as a wide-character string.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Deletes by index. It differs from the name overload only in its parameter type, which is
    // what swigMethodTypes19 selects.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The pointer is wrapped as OdDgECCustomClassInstance, the parameter type that
    // swigMethodTypes20 looks for. The flag values here differ from those used in queryX and
    // copyFrom.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private bool SwigDirectorMethodgetLabelFlag() {
    // Passes the managed result through unchanged.
    return getLabelFlag();
  }

  private void SwigDirectorMethodsetLabelFlag(bool bValue) {
    // Reports any exception to the native side in place of letting it escape from the callback, as
    // in the other void adapters.
    try {
      setLabelFlag(bValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetDescriptionFlag() {
    // Passes the managed result through unchanged.
    return getDescriptionFlag();
  }

  private void SwigDirectorMethodsetDescriptionFlag(bool bValue) {
    // Same exception handling as SwigDirectorMethodsetLabelFlag.
    try {
      setDescriptionFlag(bValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    }
    catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }


    /// <summary>
    /// Delegate N has the same signature as the adapter stored in swigDelegateN; a mismatch would
    /// give native code a function pointer with the wrong calling signature.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_2();
    public delegate void SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_3(IntPtr pSource);
    /// <summary>
    /// The marshalling attribute must sit on the delegate type itself, because marshalling across a
    /// function pointer follows the delegate's signature and not the attributes of the method it
    /// wraps.
    /// </summary>
    [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_4();
    [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_5();
    [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_6();
    public delegate int SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_7();
    public delegate void SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_10();
    public delegate ulong SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_11();
    public delegate uint SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_12();
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_14(uint uIndex);
    /// <summary>
    /// The string parameter is marshalled as a wide-character string here too, matching
    /// SwigDirectorMethodgetPropertyInstance__SWIG_1.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    /// <summary>
    /// Same wide-string parameter marshalling, matching the deletePropertyInstance name overload.
    /// </summary>
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_20(IntPtr pObj);
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_21();
    public delegate void SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_22(bool bValue);
    public delegate bool SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_23();
    public delegate void SwigDelegateOdDgAllowDuplicateLocalizedValuesClassInstance_24(bool bValue);

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod. Array N selects the exact overload checked for
  /// delegate N, so changing a virtual method's signature requires changing the matching array.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the overload with no parameters, which here is isA.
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
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries select the (uint, OdDgECPropertyInstance) overload of setPropertyInstance, kept
  /// apart from the single-parameter overload in swigMethodTypes16.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// Matches the OdDgECCustomClassInstance parameter that SwigDirectorMethodisEqualTo passes to
  /// isEqualTo.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(bool) };
}
}
