/*
 * Wraps a native display-unit-specification class instance so managed code can read and write its
 * display format string, format key and unit name. It also lets managed subclasses override the
 * instance's virtual methods. Each public method passes the native handle to a
 * TG_Db_GlobalsPINVOKE entry point, then raises any error the native side left pending. In the
 * other direction, SwigDirectorConnect gives native code one delegate for each virtual method a
 * managed subclass overrides; native calls then arrive at the private SwigDirectorMethod
 * callbacks, which wrap raw pointers, call the virtual method and pass exceptions back to native
 * code. The state these paths share is the handle swigCPtr, the ownership flag swigCMemOwn from
 * the base, and the delegate fields.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The members are tied together by index: swigDelegateN, the delegate type ending in _N and
/// swigMethodTypesN all describe the same virtual method, for N from 0 to 26.
/// </summary>
public class OdDgDisplayUnitSpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// while a native call that uses it is running; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are held in fields, not locals, so the garbage collector cannot reclaim one while
  /// native code still holds its function pointer; a field stays null when no subclass overrides
  /// the matching method, and that null is what director_connect receives.
  /// </summary>
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgDisplayUnitSpecificationClassInstance_26 swigDelegate26;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDisplayUnitSpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer exactly as received, while the base gets the upcast form, so each level
    // calls its native functions with the pointer type they expect.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDisplayUnitSpecificationClassInstance obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call failing with a null reference in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle in every case
  /// and lets the base release its part; a second call finds a zero handle and skips the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated or re-entrant
          // Dispose on the same thread, which lock(this) does not block, cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDisplayUnitSpecificationClassInstance(swigCPtr);
        }
        // This runs even for a wrapper that never owned the object, so a borrowed wrapper also
        // stops referring to native memory after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDgDisplayUnitSpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts through the native cast entry point and wraps the pointer it returns; like
    // createObject it passes true as the first flag to GetRXObject, where desc, isA and queryX
    // pass false.
    OdDgDisplayUnitSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayUnitSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
	// Errors raised inside the native call are recorded as pending instead of thrown; this check
	// turns them into a managed exception once the call has returned. Every native call in this
	// class is followed by the same check, so callers see failures as exceptions, not as odd
	// return values.
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hides the base desc, so it returns the class descriptor for this type without an
  /// instance, whereas isA asks a specific instance.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_desc(), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point is used, which runs this
    // class's own native implementation directly; otherwise the ordinary virtual native call is
    // made. This lets an override call base.isA() without native dispatch sending it back into the
    // override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_isASwigExplicitOdDgDisplayUnitSpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_isA(swigCPtr), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The same explicit-or-virtual choice as isA, keyed on swigMethodTypes0 so that only the
    // queryX(OdRxClass) signature counts; a null protocolClass is passed to native code as
    // whatever OdRxClass.getCPtr produces for it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_queryXSwigExplicitOdDgDisplayUnitSpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDgDisplayUnitSpecificationClassInstance createObject() {
    // The native entry point creates the object and the result is wrapped here; no managed
    // constructor call is made directly, and 'new static' hides the base createObject so the
    // return type is this class.
    OdDgDisplayUnitSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayUnitSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_createObject(), true, true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a managed subclass can override it; once the override is registered through
  /// SwigDirectorConnect, native callers reach it via SwigDirectorMethodgetDisplayFormatString.
  /// Calling this base version always goes to the native implementation.
  /// </summary>
  public virtual string getDisplayFormatString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_getDisplayFormatString(swigCPtr);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue is handed to the native setter unchanged; no validation or trimming happens on the
  /// managed side.
  /// </summary>
  public virtual void setDisplayFormatString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_setDisplayFormatString(swigCPtr, strValue);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the format string pair: one native getter and one setter per property, with no
  /// managed copy of the value, so each read returns the native object's current value.
  /// </summary>
  public virtual string getDisplayFormatKey() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_getDisplayFormatKey(swigCPtr);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDisplayFormatKey(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_setDisplayFormatKey(swigCPtr, strValue);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other getters, this returns a new managed string built from native data; changing it
  /// does not change the instance, only the matching setter does.
  /// </summary>
  public virtual string getDisplayUnitName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_getDisplayUnitName(swigCPtr);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDisplayUnitName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_setDisplayUnitName(swigCPtr, strValue);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Static, so no instance is needed; the reference is built with true as its second constructor
    // argument, matching the cMemoryOwn position in this class's own constructor, so the returned
    // wrapper is the one expected to release the native reference.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_getDefaultClassReference(), true);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer, not on swigCPtr, so it can be asked about any native object without
    // using this instance; 'new' hides the base version of the same name.
    string ret = TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_getRealClassName(ptr);
	if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check asks whether a managed subclass overrides the method; only then is a callback
  /// delegate created. As a result, native code is routed back into managed code only for
  /// overridden methods, and other calls stay entirely native.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance is checked twice, with swigMethodTypes14 ({uint}) and swigMethodTypes15
    // ({string}); a subclass that overrides only the index overload gets swigDelegate14 set while
    // swigDelegate15 stays null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance is told apart the same way, by one parameter at index 16 versus two at
    // index 17.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance likewise: index 18 is the string-name overload and index 19 the
    // uint-index one.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDisplayFormatString", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_21(SwigDirectorMethodgetDisplayFormatString);
    if (SwigDerivedClassHasMethod("setDisplayFormatString", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_22(SwigDirectorMethodsetDisplayFormatString);
    if (SwigDerivedClassHasMethod("getDisplayFormatKey", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_23(SwigDirectorMethodgetDisplayFormatKey);
    if (SwigDerivedClassHasMethod("setDisplayFormatKey", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_24(SwigDirectorMethodsetDisplayFormatKey);
    if (SwigDerivedClassHasMethod("getDisplayUnitName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_25(SwigDirectorMethodgetDisplayUnitName);
    if (SwigDerivedClassHasMethod("setDisplayUnitName", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDisplayUnitSpecificationClassInstance_26(SwigDirectorMethodsetDisplayUnitName);
    // All 27 delegates, null or not, are passed by position, so their order from 0 to 26 must
    // match the native declaration; reordering a field here would bind a callback to the wrong
    // native method.
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method on the runtime type with exactly the given parameter types,
    // public or not, and returns true only when its declaring type derives from this class. For
    // example, on a plain instance of this class getDisplayFormatString is declared here, and no
    // type is its own subclass, so the result is false; for a subclass that overrides it, the
    // declaring type is that subclass, so the result is true.
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDgDisplayUnitSpecificationClassInstance));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code: wraps the incoming class pointer with both flags false, calls the
    // virtual queryX so that the subclass override runs, and returns the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor the override produces; no managed wrapper crosses back
    // to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Only the raw handle of the wrapper returned by clone goes back to the native caller.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions from the override are caught here instead of unwinding through the native caller.
    // Each is handed to a TG_Db_Globals helper that raises it on the native side: OdEdEmptyInput
    // and OdEdOtherInput are caught before OdError, and anything else reaches the general branch,
    // which passes only the ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returned strings are marshalled as null-terminated UTF-16 (LPWStr), the form the native caller
  /// reads.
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
  /// The int result goes back unchanged; value-typed results need no wrapping or handle lookup.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Uses the same exception forwarding as copyFrom, because a failing setter in a subclass must
    // be reported to the native caller, not lost.
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Plain bool passthrough; the result of the virtual call, and so of any override, goes straight
  /// back.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The lambda lets each catch forward the exception to native code and then rethrow it, so no
    // path leaves the callback without either a value or an exception; on success the handle of
    // the returned reference goes back.
    return new Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The ulong schema id and, below, the uint property count are returned unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the native attribute with false as the ownership flag, so disposing this temporary
    // wrapper does not delete an object the native caller still holds.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Index overload: uIndex is passed through unchecked, so range handling is left to the
    // override; the result's handle goes back, and exceptions are forwarded as in
    // SwigDirectorMethodgetECClassReference.
    return new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Name overload: the name arrives as UTF-16 (LPWStr) and is converted to a managed string before
  /// getPropertyInstance(string) is called.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
        TG_Db_Globals.throw_native_OdError(_native_excp);
        throw _native_excp;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // The property instance is wrapped without ownership, as in addPropertyInstance, so the native
    // object stays with its caller.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Same as the single-argument form, but the index selects the two-parameter
    // setPropertyInstance that swigMethodTypes17 matches.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // deletePropertyInstance callbacks forward the name or the index unchanged and return the
    // override's bool result.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps pObj as OdDgECCustomClassInstance, matching swigMethodTypes20, and passes true as the
    // second GetRXObject argument, where queryX and copyFrom pass false.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayFormatString() {
    // Lets native code read the display format string from a managed override; this and the other
    // display getters marshal their result as LPWStr.
    return getDisplayFormatString();
  }

  private void SwigDirectorMethodsetDisplayFormatString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // The three display setters forward exceptions in the same way as copyFrom, so an override
    // that rejects a value reports the error to the native caller.
    try {
      setDisplayFormatString(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayFormatKey() {
    return getDisplayFormatKey();
  }

  private void SwigDirectorMethodsetDisplayFormatKey([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // Forwards the native key string to the virtual setDisplayFormatKey, so a subclass override
      // sees it as a managed string.
      setDisplayFormatKey(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayUnitName() {
    return getDisplayUnitName();
  }

  private void SwigDirectorMethodsetDisplayUnitName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // The last director callback; its position, 26, matches the final delegate argument passed
      // to director_connect.
      setDisplayUnitName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _native_excp) {
      TG_Db_Globals.throw_native_OdError(_native_excp);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback signatures that native code invokes. Their parameter and return types are the raw
  /// forms the SwigDirectorMethod callbacks accept: IntPtr for every wrapped object and LPWStr for
  /// strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationClassInstance_2();
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgDisplayUnitSpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgDisplayUnitSpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgDisplayUnitSpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// Delegates 14 and 15 differ only in parameter type, uint versus string, mirroring the two
  /// getPropertyInstance overloads.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationClassInstance_21();
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationClassInstance_23();
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationClassInstance_25();
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Exact parameter lists passed to GetMethod in SwigDerivedClassHasMethod; an empty array selects
  /// the parameterless overload, and index N describes the same method as swigDelegateN.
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
  /// Two entries, so only the (uint, OdDgECPropertyInstance) overload of setPropertyInstance
  /// matches, not the single-argument one at index 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// The parameter must be OdDgECCustomClassInstance, the type SwigDirectorMethodisEqualTo wraps
  /// its pointer as; an override taking another type would not be detected.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
}

}
