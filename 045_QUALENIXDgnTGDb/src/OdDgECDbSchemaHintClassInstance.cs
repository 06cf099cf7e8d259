/*
 * Wraps a native schema-hint class instance so managed code can read and write three string
 * settings (a table prefix, a default property strategy and a default class-map strategy) and
 * reach the class-instance services it inherits. Each public call passes the native pointer held
 * in swigCPtr to a TG_Db_GlobalsPINVOKE entry point, then checks the pending-exception slot and
 * rethrows any error the native side recorded. isA and queryX use reflection to choose between two
 * native entry points, depending on whether a managed subclass overrides the method. A set of
 * private callback adapters turns native arguments into managed wrappers, calls the virtual
 * methods, and hands results back as raw pointers or wide strings. The void adapters, and those
 * that return a pointer under try, report managed exceptions back to the native side.
 */
namespace QUALENIX.Dgn.TG_Db {
	
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy over one native object: the base class holds the upcast pointer, and this class
/// keeps the pointer of its own native type for the calls it declares.
/// </summary>
public class OdDgECDbSchemaHintClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this class's own entry points; Dispose sets it to IntPtr.Zero, and that is
  /// how a later Dispose knows the object is already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field is set only when a subclass overrides the matching method, and it stays
  /// null otherwise; the object holds it in a field so it stays reachable for as long as this
  /// object is.
  /// </summary>
  private SwigDelegateOdDgECDbSchemaHintClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgECDbSchemaHintClassInstance_26 swigDelegate26;
  private object locker = new object();

  /// <summary>
  /// Passes the upcast form of cPtr to the base class and keeps cPtr itself; cMemoryOwn goes to the
  /// base and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECDbSchemaHintClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with IntPtr.Zero, so the native side receives a null
  /// pointer rather than a managed NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECDbSchemaHintClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // On a second call the handle is already zero, so the whole block is skipped and only
      // base.Dispose runs again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared before the delete, so base.Dispose, which runs
        // next, and any later call see false and do not act on ownership a second time.
        if (swigCMemOwn) {
           swigCMemOwn = false;
           TG_Db_GlobalsPINVOKE.delete_OdDgECDbSchemaHintClassInstance(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the native object, so no later
        // call through this wrapper uses the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so the base class can
      // release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast so the result comes back typed as this class; the pointer of pObj is
  /// passed through getCPtr, so a null pObj reaches native code as a zero pointer.
  /// </summary>
  public new static OdDgECDbSchemaHintClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECDbSchemaHintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbSchemaHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors do not unwind into managed code directly; they are parked in the pending slot,
    // and this check turns them into a thrown exception after the call returns, and ret is then
    // discarded.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type; unlike cast and createObject, it passes
  /// false as the first flag to GetRXObject.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass declares its own isA, the SwigExplicit entry point is called; otherwise the
  /// ordinary native isA is called. For a plain instance of this class the reflection check finds
  /// isA declared here and returns false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_isASwigExplicitOdDgECDbSchemaHintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same two-way choice as isA, made by a separate reflection check against swigMethodTypes0,
  /// so an override of one method does not change the entry point used for the other.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_queryXSwigExplicitOdDgECDbSchemaHintClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that hides the base createObject, so callers get an instance typed as this
  /// class.
  /// </summary>
  public new static OdDgECDbSchemaHintClassInstance createObject() {
    OdDgECDbSchemaHintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbSchemaHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the table-prefix string from the native object; the string is marshalled across the call
  /// boundary, so the managed string returned is a separate object.
  /// </summary>
  public virtual string getTablePrefix() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_getTablePrefix(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same call-then-check-pending pattern as the getter; any native failure surfaces here as a
  /// thrown exception rather than a return code.
  /// </summary>
  public virtual void setTablePrefix(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_setTablePrefix(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDefaultPropertyStrategy() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_getDefaultPropertyStrategy(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDefaultPropertyStrategy(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_setDefaultPropertyStrategy(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDefaultClassMapStrategy() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_getDefaultClassMapStrategy(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDefaultClassMapStrategy(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_setDefaultClassMapStrategy(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance; the returned pointer is wrapped with cMemoryOwn true, while
  /// the property-instance adapters below pass false.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object that
  /// has no managed wrapper yet; it hides the base method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method that a subclass overrides, then passes all 27 slots to
  /// the native side in one call, with null in each slot whose method is not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDgECDbSchemaHintClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDgECDbSchemaHintClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDgECDbSchemaHintClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDgECDbSchemaHintClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDgECDbSchemaHintClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDgECDbSchemaHintClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDgECDbSchemaHintClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDgECDbSchemaHintClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDgECDbSchemaHintClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDgECDbSchemaHintClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDgECDbSchemaHintClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDgECDbSchemaHintClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDgECDbSchemaHintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDgECDbSchemaHintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDgECDbSchemaHintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDgECDbSchemaHintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDgECDbSchemaHintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDgECDbSchemaHintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDgECDbSchemaHintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDgECDbSchemaHintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDgECDbSchemaHintClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getTablePrefix", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDgECDbSchemaHintClassInstance_21(SwigDirectorMethodgetTablePrefix);
    if (SwigDerivedClassHasMethod("setTablePrefix", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDgECDbSchemaHintClassInstance_22(SwigDirectorMethodsetTablePrefix);
    if (SwigDerivedClassHasMethod("getDefaultPropertyStrategy", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDgECDbSchemaHintClassInstance_23(SwigDirectorMethodgetDefaultPropertyStrategy);
    if (SwigDerivedClassHasMethod("setDefaultPropertyStrategy", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDgECDbSchemaHintClassInstance_24(SwigDirectorMethodsetDefaultPropertyStrategy);
    if (SwigDerivedClassHasMethod("getDefaultClassMapStrategy", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDgECDbSchemaHintClassInstance_25(SwigDirectorMethodgetDefaultClassMapStrategy);
    if (SwigDerivedClassHasMethod("setDefaultClassMapStrategy", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDgECDbSchemaHintClassInstance_26(SwigDirectorMethodsetDefaultClassMapStrategy);
    // The argument order must match the numbering of the delegate types and of swigMethodTypes0 to
    // swigMethodTypes26, because the native side tells the callbacks apart only by position.
    TG_Db_GlobalsPINVOKE.OdDgECDbSchemaHintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Looks up the instance method, public or not, whose parameter types are exactly methodTypes,
  /// starting from the runtime type, so the most-derived override is found.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass of this class. A method declared here
    // or in a base class gives false, because IsSubclassOf returns false for the type itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECDbSchemaHintClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX, and returns the raw handle
  /// of the result to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot return an error code, so every managed exception is caught and reported
  /// back to the native side instead of escaping across the boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Catch clauses are tried in order: the two OdEd input types first, then OdError, each passed
    // whole to throw_native_OdError, and only then the general case.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception reaches the native side only as its ToString text, so its type is not
      // carried across.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled as a null-terminated wide-character string, matching the
  /// LPWStr return of delegate type 4.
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

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception handling as the copyFrom adapter; the index is passed through unchanged, with
  /// no range check here.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try sits inside a lambda that must return an IntPtr; after reporting an error, the throw
  /// that follows is what lets every catch path end without a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(  
      () => {
        try {
          HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          // Rethrows the same exception after it has been reported to the native side, so the
          // lambda never falls through without a value.
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )
    ();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute pointer is wrapped with cMemoryOwn false, and the bool result of
  /// addPropertyInstance is returned as is.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Selects the index overload through its uint parameter and returns the raw handle of the
  /// property instance that is found.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(  
      () => {
        try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )
    ();
  }

  /// <summary>
  /// The name arrives as a wide string and selects the string overload of getPropertyInstance; the
  /// error handling is the same as in the index form.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(  
      () => {
        try {
          HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TG_Db_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          TG_Db_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )
    ();
  }

  /// <summary>
  /// The native pointer is wrapped with cMemoryOwn false, and the bool result of
  /// setPropertyInstance is passed back.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index form of setPropertyInstance; both arguments are passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Two adapters route to the two deletePropertyInstance overloads, one taking a name and one
  /// taking an index, which swigMethodTypes18 and 19 tell apart.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as OdDgECCustomClassInstance with true as the first flag, unlike
  /// the copyFrom and queryX adapters, which pass false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTablePrefix() {
    return getTablePrefix();
  }

  /// <summary>
  /// The three setter adapters for the string settings share the exception handling of the other
  /// void adapters, so a failure in an override is reported back to the native caller.
  /// </summary>
  private void SwigDirectorMethodsetTablePrefix([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setTablePrefix(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDefaultPropertyStrategy() {
    return getDefaultPropertyStrategy();
  }

  private void SwigDirectorMethodsetDefaultPropertyStrategy([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDefaultPropertyStrategy(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDefaultClassMapStrategy() {
    return getDefaultClassMapStrategy();
  }

  private void SwigDirectorMethodsetDefaultClassMapStrategy([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDefaultClassMapStrategy(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delegate signatures for the 27 callback slots, numbered as in SwigDirectorConnect; object
  /// arguments and results cross as IntPtr, and strings cross as LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECDbSchemaHintClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECDbSchemaHintClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgECDbSchemaHintClassInstance_2();
  public delegate void SwigDelegateOdDgECDbSchemaHintClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Wide-string marshalling of the return value must agree with the MarshalAs attribute on the
  /// adapter that fills this slot.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbSchemaHintClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbSchemaHintClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbSchemaHintClassInstance_6();
  public delegate int SwigDelegateOdDgECDbSchemaHintClassInstance_7();
  public delegate void SwigDelegateOdDgECDbSchemaHintClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgECDbSchemaHintClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgECDbSchemaHintClassInstance_10();
  public delegate ulong SwigDelegateOdDgECDbSchemaHintClassInstance_11();
  public delegate uint SwigDelegateOdDgECDbSchemaHintClassInstance_12();
  public delegate bool SwigDelegateOdDgECDbSchemaHintClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgECDbSchemaHintClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgECDbSchemaHintClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbSchemaHintClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbSchemaHintClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbSchemaHintClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbSchemaHintClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgECDbSchemaHintClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbSchemaHintClassInstance_21();
  public delegate void SwigDelegateOdDgECDbSchemaHintClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbSchemaHintClassInstance_23();
  public delegate void SwigDelegateOdDgECDbSchemaHintClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbSchemaHintClassInstance_25();
  public delegate void SwigDelegateOdDgECDbSchemaHintClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Exact parameter-type lists for the reflection lookup, one per callback slot. Because they are
  /// static field initializers, they are filled before any instance code can use them.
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
  /// <summary>
  /// Slots 14 and 15 both look up getPropertyInstance: {uint} finds the index overload and {string}
  /// finds the name overload, so an override of one does not count as an override of the other.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two-element list, so only the setPropertyInstance overload that takes an index and a property
  /// instance matches slot 17.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// The parameter type is OdDgECCustomClassInstance, so an isEqualTo overload declared with any
  /// other parameter type is not found for slot 20.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  /// <summary>
  /// Slots 22, 24 and 26 each take one string, and they are told apart only by the method name
  /// passed with them.
  /// </summary>
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
}

}
